// Replacement for the maker's TGMTcontrols library (not served): a panel painted with a two-colour
// gradient and a border.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TGMTcontrols
{
    public class GradientPanel : Panel
    {
        public Color Color1 { get; set; } = Color.White;
        public Color Color2 { get; set; } = Color.White;
        public LinearGradientMode GradientDirection { get; set; } = LinearGradientMode.Vertical;
        public Color BorderColor { get; set; } = Color.Gray;
        public int BorderThickness { get; set; }

        public GradientPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle, Color1, Color2, GradientDirection))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (BorderThickness > 0)
            {
                using (var pen = new Pen(BorderColor, BorderThickness))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
