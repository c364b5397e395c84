using System.Drawing;
using FastColoredTextBoxNS;
using SSEScript.Properties;

namespace SSEScript.Class
{
	public class InvisibleCharsRenderer : Style
	{
		public Pen Pen { get; set; }

		public InvisibleCharsRenderer(Pen pen)
		{
			Pen = pen;
		}

		/// <summary>
		/// Draws a short dash in the middle of each space and a pilcrow after the last character of
		/// each line. The pen is rebuilt from settings on every draw, so colour changes apply at
		/// once, and disposed when the draw ends.
		/// </summary>
		public override void Draw(Graphics gr, Point position, Range range)
		{
			FastColoredTextBox tb = range.tb;
			Pen = new Pen(Settings.Default.InvisibleCharsColor);

			using (Pen)
			using (var sourceBrush = new SolidBrush(Pen.Color))
			{
				foreach (Place p in range)
				{
					if (tb[p].c == ' ') //space char
					{
						Point point = tb.PlaceToPoint(p);
						point.Offset(tb.CharWidth / 2, tb.CharHeight / 2);
						gr.DrawLine(Pen, point.X, point.Y, point.X + 1, point.Y);
					}
					if (tb[p.iLine].Count - 1 == p.iChar)
					{
						Point point = tb.PlaceToPoint(p);
						point.Offset(tb.CharWidth, 0);
						gr.DrawString("¶", tb.Font, sourceBrush, point);
					}
				}
			}
		}
	}
}
