// Replacement for the maker's TGMTcs library (not served): bitmap helpers.
using System.Drawing;

namespace TGMTcs
{
    public static class TGMTimage
    {
        /// <summary>
        /// A copy of the whole bitmap in its own pixel format.
        /// </summary>
        public static Bitmap FastClone(Bitmap bmp)
        {
            return bmp.Clone(new Rectangle(0, 0, bmp.Width, bmp.Height), bmp.PixelFormat);
        }

        /// <summary>
        /// A new bitmap of the given width, its height scaled in proportion.
        /// </summary>
        public static Bitmap ResizeBitmapByWidth(Bitmap bmp, int width)
        {
            int height = (int)((long)bmp.Height * width / bmp.Width);
            var result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(bmp, 0, 0, width, height);
            }
            return result;
        }
    }
}
