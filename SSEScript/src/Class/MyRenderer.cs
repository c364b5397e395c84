/*
 * Professional tool strip renderer that draws with the gray selection colours defined in MyColors.
 */
using System.Windows.Forms;

namespace SSEScript.Class
{
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        public MyRenderer() : base(new MyColors()) { }
    }
}
