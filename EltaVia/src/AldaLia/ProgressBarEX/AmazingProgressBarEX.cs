using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AldaLia.ProgressBarEX
{
    /// <summary>
    /// A progress bar whose filled part runs from GradientStartColor to GradientEndColor over
    /// UnusedColor. The maze, wall and border settings are kept for the designer.
    /// </summary>
    public class AmazingProgressBarEX : MetroProgressBar
    {
        public enum GradientType
        {
            EasyGradient,
            Rows
        }

        public enum MazeStyleType
        {
            Paths,
            Solid
        }

        public Color GradientStartColor { get; set; } = Color.FromArgb(64, 64, 64);
        public Color GradientEndColor { get; set; } = Color.Cyan;
        public Color UnusedColor
        {
            get => BackColor;
            set => BackColor = value;
        }
        public GradientType Gradient { get; set; }
        public MazeStyleType MazeStyle { get; set; }
        public ProgressBarStyle Style { get; set; }
        public Color BorderColor { get; set; }
        public bool BorderGradient { get; set; }
        public bool BorderRoundCorners { get; set; }
        public int BorderSize { get; set; }
        public int RowCount { get; set; }
        public Color WallColor { get; set; }
        public int WallSize { get; set; }

        protected override Brush CreateFillBrush()
        {
            return new LinearGradientBrush(FilledRectangle, GradientStartColor, GradientEndColor, LinearGradientMode.Horizontal);
        }
    }
}
