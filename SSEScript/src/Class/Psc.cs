/*
 * Holds a .psc script's name and path. The parameterless constructor sets both to empty strings,
 * not null.
 */
namespace SSEScript.Class
{
	public class Psc
	{
		public Psc(string pscName, string pscPath)
		{
			PscName = pscName;
			PscPath = pscPath;
		}

		public Psc()
		{
			PscName = string.Empty;
			PscPath = string.Empty;
		}

		public string PscName { get; set; }
		public string PscPath { get; set; }
	}
}
