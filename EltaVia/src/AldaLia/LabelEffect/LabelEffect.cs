using System.Drawing;
using System.Windows.Forms;

namespace AldaLia.LabelEffect
{
    /// <summary>
    /// A Label that draws its text over a shadow of ShadowColor moved by ShadowOffset.
    /// </summary>
    public class LabelEffect : Label
    {
        public Color ShadowColor { get; set; } = Color.Black;
        public Point ShadowOffset { get; set; } = new Point(2, 2);

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var shadow = new SolidBrush(ShadowColor))
            using (var text = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, shadow, ShadowOffset.X, ShadowOffset.Y);
                e.Graphics.DrawString(Text, Font, text, 0, 0);
            }
        }
    }
}
