/*
 * Plain data holder pairing a Code and a Lang with a list of text strings.
 */
using System.Collections.Generic;

namespace SSEScript.Class
{
	public class Translation
	{
		public int Code { get; set; }
		public string Lang { get; set; }
		public List<string> Text { get; set; }
	}
}
