using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using TGMT;

namespace TrackingANPR
{
    /// <summary>
    /// Shares the engine's readers between the cameras: at most MaxReader read at once, the others
    /// wait. Readers are made when first needed, from Program's model settings.
    /// </summary>
    public class PlateReaderMgr
    {
        static PlateReaderMgr m_instance;
        SemaphoreSlim _slots;
        ConcurrentBag<PlateReader> _free;

        public static PlateReaderMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new PlateReaderMgr();
                m_instance.MaxReader = Program.maxReader;
            }
            return m_instance;
        }

        public int MaxReader
        {
            set
            {
                _slots = new SemaphoreSlim(value);
                _free = new ConcurrentBag<PlateReader>();
            }
        }

        /// <summary>What the last read said of the licence.</summary>
        public bool IsLicensed { get; private set; } = true;

        /// <summary>
        /// The plates of the frame that pass Program's rules.
        /// </summary>
        public List<VehiclePlate> Read(Bitmap frame)
        {
            _slots.Wait();
            try
            {
                if (!_free.TryTake(out PlateReader reader))
                {
                    reader = new PlateReader(Program.weightPath, Program.classesPath, Program.inputWidth, Program.inputHeight);
                }
                try
                {
                    List<VehiclePlate> plates = reader.Read(frame);
                    IsLicensed = reader.IsLicensed;
                    return plates.Where(IsAccepted).ToList();
                }
                finally
                {
                    _free.Add(reader);
                }
            }
            finally
            {
                _slots.Release();
            }
        }

        /// <summary>
        /// Program's rules for a read: both scores, the area when checkMinArea, and the length of
        /// the alphanumeric.
        /// </summary>
        public static bool IsAccepted(VehiclePlate plate)
        {
            return plate.scoreQuad >= Program.minQuadScore
                && plate.scoreText >= Program.minTextScore
                && (!Program.checkMinArea || plate.area >= Program.minArea)
                && plate.alphanumeric.Length >= Program.minLength;
        }
    }
}
