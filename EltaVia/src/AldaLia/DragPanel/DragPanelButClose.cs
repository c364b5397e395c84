using System.Drawing;
using System.Windows.Forms;
using AldaLia.ControlPanel;

namespace AldaLia.DragPanel
{
    /// <summary>
    /// A docked title bar with only a close button at its right end: the title, its shadow and the
    /// bottom line are drawn and the drag is handled as in ControlPanel.
    /// </summary>
    public class DragPanelButClose : ControlPanel.ControlPanel
    {
        private readonly ControlPanelButtons _close = new ControlPanelButtons(false);

        public DragPanelButClose()
        {
            _close.Dock = DockStyle.Right;
            Controls.Add(_close);
        }

        public Color ButtonBackColor { get => _close.ButtonBackColor; set => _close.ButtonBackColor = value; }
        public Color ButtonMouseHoverColor { get => _close.ButtonMouseHoverColor; set => _close.ButtonMouseHoverColor = value; }
        public Color ButtonMouseDownColor { get => _close.ButtonMouseDownColor; set => _close.ButtonMouseDownColor = value; }
        public Color BorderTop { get; set; }
        public Color BorderBottom { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOpacity { get; set; }
        public int ShadowSizeX { get; set; }
        public int ShadowSizeY { get; set; }
    }
}
