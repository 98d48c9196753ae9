// Replacement for the maker's TGMTcs library (not served): drawing on a bitmap.
using System.Drawing;

namespace TGMTcs
{
    public static class TGMTdraw
    {
        public static void DrawRectangle(Bitmap bmp, Rectangle rect, Color color, bool fill, int thickness)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (fill)
                {
                    using (var brush = new SolidBrush(color))
                    {
                        g.FillRectangle(brush, rect);
                    }
                }
                else
                {
                    using (var pen = new Pen(color, thickness))
                    {
                        g.DrawRectangle(pen, rect);
                    }
                }
            }
        }
    }
}
