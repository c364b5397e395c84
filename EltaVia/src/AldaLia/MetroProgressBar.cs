using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaLia
{
    /// <summary>
    /// A flat progress bar: BackColor behind, the part Value / Maximum filled with ForeColor.
    /// </summary>
    public class MetroProgressBar : Control
    {
        private int _value;
        private int _maximum = 100;

        public MetroProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ForeColor = Color.FromArgb(0, 174, 219);
        }

        public int Maximum
        {
            get => _maximum;
            set
            {
                _maximum = Math.Max(1, value);
                Value = _value;
            }
        }

        public int Value
        {
            get => _value;
            set
            {
                _value = Math.Max(0, Math.Min(_maximum, value));
                Invalidate();
            }
        }

        protected Rectangle FilledRectangle => new Rectangle(0, 0, (int)((long)Width * _value / _maximum), Height);

        protected virtual Brush CreateFillBrush()
        {
            return new SolidBrush(ForeColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (FilledRectangle.Width <= 0) return;
            using (var fill = CreateFillBrush())
                e.Graphics.FillRectangle(fill, FilledRectangle);
        }
    }
}
