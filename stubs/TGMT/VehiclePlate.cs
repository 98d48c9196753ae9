// Stand-in for the maker's plate-reading engine (not rebuilt): one plate read from a frame.
using System.Drawing;

namespace TGMT
{
    public class VehiclePlate
    {
        /// <summary>The text as read.</summary>
        public string text = "";
        /// <summary>The letters and digits of text, upper case.</summary>
        public string alphanumeric = "";
        /// <summary>Confidence, 0 to 1, of where the plate is and of its text.</summary>
        public float scoreQuad;
        public float scoreText;
        /// <summary>Area in pixels of the plate's bounding box.</summary>
        public int area;
        /// <summary>The four corners: upper-left, upper-right, lower-right, lower-left.</summary>
        public Point[] corners = new Point[4];
    }
}
