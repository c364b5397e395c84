using System.Drawing;
using System.Windows.Forms;

namespace AldaLia.ControlPanel
{
    /// <summary>
    /// Title bar of a borderless form: draws TitleText at TitleLocation over its shadow, and a line
    /// along the bottom edge. Dragging it with the left button moves the form.
    /// </summary>
    public class ControlPanel : Panel
    {
        private string _titleText = string.Empty;
        private Point _dragStart;

        public ControlPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string TitleText
        {
            get => _titleText;
            set
            {
                _titleText = value;
                Invalidate();
            }
        }

        public Font TitleFont { get; set; } = new Font("Microsoft YaHei", 14F, FontStyle.Bold);
        public Color TitleTextColor { get; set; } = Color.Gray;
        public Color TitleShadowColor { get; set; } = Color.Black;
        public Point TitleShadowOffset { get; set; } = new Point(5, 5);
        public Point TitleLocation { get; set; } = new Point(10, 10);
        public Color PanelLineColor { get; set; } = Color.Red;
        public int PanelLineSize { get; set; } = 2;
        public bool Shadow { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var shadow = new SolidBrush(TitleShadowColor))
            using (var text = new SolidBrush(TitleTextColor))
            using (var line = new Pen(PanelLineColor, PanelLineSize))
            {
                e.Graphics.DrawString(TitleText, TitleFont, shadow,
                    TitleLocation.X + TitleShadowOffset.X, TitleLocation.Y + TitleShadowOffset.Y);
                e.Graphics.DrawString(TitleText, TitleFont, text, TitleLocation);
                var y = Height - PanelLineSize / 2f;
                e.Graphics.DrawLine(line, 0, y, Width, y);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) _dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var form = FindForm();
            if (e.Button != MouseButtons.Left || form == null) return;
            form.Location = new Point(form.Left + e.X - _dragStart.X, form.Top + e.Y - _dragStart.Y);
        }
    }
}
