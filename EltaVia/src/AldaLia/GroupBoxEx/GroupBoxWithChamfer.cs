using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AldaLia.GroupBoxEx
{
    public enum EnmColorScheme
    {
        Gray,
        MatteLightGray
    }

    /// <summary>
    /// A GroupBox that draws its own background from BackgroundTopColor down to
    /// BackgroundBottomColor, a border of BorderWidth from BorderTopColor down to
    /// BorderBottomColor, and its caption in FontColor.
    /// </summary>
    public class GroupBoxWithChamfer : GroupBox
    {
        public GroupBoxWithChamfer()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BackgroundTopColor { get; set; } = Color.FromArgb(64, 64, 64);
        public Color BackgroundBottomColor { get; set; } = Color.FromArgb(40, 40, 40);
        public Color BorderTopColor { get; set; } = Color.FromArgb(40, 40, 40);
        public Color BorderBottomColor { get; set; } = Color.FromArgb(100, 100, 100);
        public int BorderWidth { get; set; } = 1;
        public Color FontColor { get; set; } = Color.White;
        public Color ShadowColor { get; set; }
        public EnmColorScheme ColorScheme { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var back = new LinearGradientBrush(r, BackgroundTopColor, BackgroundBottomColor, LinearGradientMode.Vertical))
            using (var border = new LinearGradientBrush(r, BorderTopColor, BorderBottomColor, LinearGradientMode.Vertical))
            using (var pen = new Pen(border, BorderWidth))
            using (var text = new SolidBrush(FontColor))
            {
                e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawRectangle(pen, BorderWidth / 2f, BorderWidth / 2f, r.Width - BorderWidth, r.Height - BorderWidth);
                e.Graphics.DrawString(Text, Font, text, BorderWidth + 4, BorderWidth + 2);
            }
        }
    }
}
