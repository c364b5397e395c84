/*
 * Collects the full paths of .psc files for two folder layouts. LoadAllPsc searches one flat
 * folder at top level only. LoadAllPscFall searches a fixed set of subfolders recursively: User,
 * Base, CreationClub and DLC01 to DLC06. Both methods return an empty list for a null path,
 * without a message. When the folder is missing, both show a message and return an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AldaLia;

namespace SSEScript.Class
{
	static class LoadPsc
	{
		/// <summary>
		/// Only files directly in the folder are returned; subfolders are not searched.
		/// </summary>
		public static List<string> LoadAllPsc(string path)
		{
			if (path == null)
				return new List<string>();

			if (Directory.Exists(path))
			{
				return Directory.GetFiles(path, "*.psc", SearchOption.TopDirectoryOnly).ToList();
			}
			else
				MyMessage.Show("The path doesn't exist!: " + path, "Path doesn't exist");

			return new List<string>();
		}

		public static List<string> LoadAllPscFall(string path)
		{
			List<string> fileList = new List<string>();
			if (path == null)
				return new List<string>();

			if (Directory.Exists(path))
			{
				try
				{
					// The User results replace the empty list instead of being added to it, so
					// this check has to stay first. Subfolders that don't exist are skipped
					// silently. Files appear in the order the subfolders are checked.
					if (Directory.Exists(path + @"\User"))
						fileList = Directory.GetFiles(path + @"\User", "*.psc", SearchOption.AllDirectories).ToList();

					if (Directory.Exists(path + @"\Base"))
						fileList.AddRange(Directory.GetFiles(path + @"\Base", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\CreationClub"))
						fileList.AddRange(Directory.GetFiles(path + @"\CreationClub", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC01"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC01", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC02"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC02", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC03"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC03", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC04"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC04", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC05"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC05", "*.psc", SearchOption.AllDirectories)
							.ToList());

					if (Directory.Exists(path + @"\DLC06"))
						fileList.AddRange(Directory.GetFiles(path + @"\DLC06", "*.psc", SearchOption.AllDirectories)
							.ToList());
				}
				catch (DirectoryNotFoundException e)
				{
					Console.WriteLine(e);
					// A subfolder removed between its existence check and the search is written to
					// the console and rethrown. The caller then gets the exception, not a partial
					// list.
					throw;
				}

				return fileList;
			}
			

			MyMessage.Show("The path doesn't exist!: " + path, "Path doesn't exist");

			return new List<string>();
		}
	}
}
