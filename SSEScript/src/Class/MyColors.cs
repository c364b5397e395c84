/*
 * Colour table that gives selected menu items a gray highlight, with a gradient from gray to a
 * dark gray of (62, 62, 60).
 */
using System.Drawing;
using System.Windows.Forms;

namespace SSEScript.Class
{
    public class MyColors : ProfessionalColorTable
    {
	   public override Color MenuItemSelected => Color.Gray;
	   public override Color MenuItemSelectedGradientBegin => Color.Gray;
	   public override Color MenuItemSelectedGradientEnd => Color.FromArgb(62, 62, 60);
    }
}
