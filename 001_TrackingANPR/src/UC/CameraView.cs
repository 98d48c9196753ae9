using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TGMTcs;
using TGMT;

namespace TrackingANPR.UC
{
    /// <summary>
    /// One camera panel: shows the frames of Program.cameras[camIdx], reads their plates through
    /// PlateReaderMgr and hands each accepted read to FormMain.AddItem on the UI thread.
    /// </summary>
    public partial class CameraView : UserControl
    {
        int _camIdx;
        // Each Start begins a new run; a loop ends once its run is no longer the current one.
        volatile int _run;

        public CameraView()
        {
            InitializeComponent();
        }

        public void Start(int camIdx)
        {
            Stop();
            _camIdx = camIdx;
            lblTitle.Text = "Camera " + (camIdx + 1) + (Program.ways[camIdx] == "" ? "" : " - " + Program.ways[camIdx]);
            int run = _run;
            new Thread(() => Run(run)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Ends the reading loop after its current frame; harmless when it is not running.
        /// </summary>
        public void Stop()
        {
            _run++;
        }

        void Run(int run)
        {
            try
            {
                var camera = new Camera(Program.cameras[_camIdx]);
                Bitmap frame;
                while (run == _run && (frame = camera.Read()) != null)
                {
                    ReadFrame(frame);
                    Thread.Sleep(Program.delay);
                }
            }
            catch (Exception ex)
            {
                if (Program.showError)
                {
                    PrintError("Camera " + (_camIdx + 1) + ": " + ex.Message);
                }
            }
        }

        void ReadFrame(Bitmap frame)
        {
            List<VehiclePlate> plates = PlateReaderMgr.GetInstance().Read(frame);
            if (!PlateReaderMgr.GetInstance().IsLicensed)
            {
                NoLicense();
            }
            foreach (VehiclePlate plate in plates)
            {
                Rectangle box = GetBounding(plate);
                Rectangle expandedRect = ExpandRect(box, frame.Size);
                box.Intersect(new Rectangle(Point.Empty, frame.Size));
                if (box.Width > 0 && box.Height > 0)
                {
                    HandOn(new Bitmap(frame), frame.Clone(box, frame.PixelFormat), expandedRect, plate);
                }
            }
            TGMTthread.BeginInvokeSafe(this, () =>
            {
                Image old = pictureBox.Image;
                pictureBox.Image = frame;
                old?.Dispose();
            });
        }

        static Rectangle GetBounding(VehiclePlate plate)
        {
            var quad = new Quad();
            quad.points.AddRange(plate.corners);
            return quad.GetBounding();
        }

        /// <summary>
        /// The box grown EXPAND_RATIO times around its centre, kept within the frame.
        /// </summary>
        static Rectangle ExpandRect(Rectangle box, Size frame)
        {
            int w = (int)(box.Width * Program.EXPAND_RATIO);
            int h = (int)(box.Height * Program.EXPAND_RATIO);
            var rect = new Rectangle(box.X + box.Width / 2 - w / 2, box.Y + box.Height / 2 - h / 2, w, h);
            rect.Intersect(new Rectangle(Point.Empty, frame));
            return rect;
        }

        // The methods below name FormMain, which holds WPF parts, so they stay apart from the loop.
        void HandOn(Bitmap frame, Bitmap platePicture, Rectangle expandedRect, VehiclePlate plate)
        {
            TGMTthread.BeginInvokeSafe(this, () =>
            {
                FormMain main = FormMain.GetInstance();
                if (Program.checkDuplicate && main.IsPlateExist(plate.alphanumeric, expandedRect))
                {
                    return;
                }
                main.AddItem(frame, platePicture, _camIdx, expandedRect, plate);
            });
        }

        void NoLicense()
        {
            FormMain.GetInstance().OnNoLicense();
        }

        void PrintError(string message)
        {
            TGMTthread.BeginInvokeSafe(this, () => FormMain.GetInstance().PrintError(message));
        }
    }
}
