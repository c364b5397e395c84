/*
 * System-style tool strip renderer whose border step is overridden to draw nothing, so strips show
 * no border.
 */
using System.Windows.Forms;

namespace SSEScript.Class
{
public class MySr : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
