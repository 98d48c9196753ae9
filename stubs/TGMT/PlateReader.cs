// Stand-in for the maker's plate-reading engine (not rebuilt): it takes the model settings it is
// made with but reads no model. Its plates are the QR codes of the frame (ZXing.Net): the code's
// text is the plate text, the code's finder patterns give the corners. A decoded code is read in
// full, so both scores are 1. Like the engine without a licence file, it reports no licence.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace TGMT
{
    public class PlateReader
    {
        readonly BarcodeReader _reader = new BarcodeReader
        {
            AutoRotate = true,
            Options = new DecodingOptions { PossibleFormats = new[] { BarcodeFormat.QR_CODE }, TryHarder = true }
        };

        public PlateReader(string weightPath, string classesPath, int inputWidth, int inputHeight)
        {
        }

        /// <summary>
        /// Whether a licence is present. This stand-in always refuses.
        /// </summary>
        public bool IsLicensed => false;

        public List<VehiclePlate> Read(Bitmap frame)
        {
            var plates = new List<VehiclePlate>();
            Result[] results = _reader.DecodeMultiple(frame);
            if (results == null)
            {
                return plates;
            }
            foreach (Result r in results.Where(r => r.ResultPoints.Length >= 3))
            {
                // Finder patterns: [0] lower-left, [1] upper-left, [2] upper-right.
                PointF ll = new PointF(r.ResultPoints[0].X, r.ResultPoints[0].Y);
                PointF ul = new PointF(r.ResultPoints[1].X, r.ResultPoints[1].Y);
                PointF ur = new PointF(r.ResultPoints[2].X, r.ResultPoints[2].Y);
                PointF lr = new PointF(ur.X + ll.X - ul.X, ur.Y + ll.Y - ul.Y);
                var plate = new VehiclePlate
                {
                    text = r.Text,
                    alphanumeric = new string(r.Text.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant(),
                    scoreQuad = 1,
                    scoreText = 1,
                    corners = new[] { ul, ur, lr, ll }.Select(Point.Round).ToArray()
                };
                int w = plate.corners.Max(p => p.X) - plate.corners.Min(p => p.X);
                int h = plate.corners.Max(p => p.Y) - plate.corners.Min(p => p.Y);
                plate.area = w * h;
                plates.Add(plate);
            }
            return plates;
        }
    }
}
