using System.Drawing;
using System.Windows.Forms;

namespace AldaLia.LabelEx
{
    /// <summary>
    /// A Label; its border, outline, shadow and pattern settings are kept for the designer.
    /// </summary>
    public class LabelEx : Label
    {
        public Color BorderColor { get; set; }
        public Color OutlineColor { get; set; }
        public bool ShowTextShadow { get; set; }
        public Image TextPatternImage { get; set; }
    }
}
