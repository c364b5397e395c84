/*
 * Imports and exports the application's user settings as a configuration XML file. Export saves
 * the current settings and copies the per-user config file to the given path. Import finds the
 * settings group element in a file and writes it as raw XML into the user config's userSettings
 * section. It then saves that config and reloads the settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SSEScript.Class
{
    public static class SettingsIo
    {
	   internal static void Import(string settingsFilePath)
	   {
		  if (!File.Exists(settingsFilePath))
			 throw new FileNotFoundException();

		  var settings = Properties.Settings.Default;
		  try
		  {
			 // Gets the local user configuration for modification. 
			 var configFile =
				 ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
			 var group = Properties.Settings.Default.Context["GroupName"].ToString();

			 var xDoc = XDocument.Load(settingsFilePath);
			 var xNodes = xDoc.XPathSelectElements("//" + group);
			 // Single throws unless exactly one element named after the settings group exists
			 // anywhere in the file. That and every other failure inside the try fall to the
			 // catch, which only reloads the settings. Only a missing file is reported to the
			 // caller, by the exception thrown above.
			 var settingsRoot = xNodes.Single();

			 var sectionGroup = configFile.GetSectionGroup("userSettings");

			 sectionGroup?.Sections[group].SectionInformation.SetRawXml(settingsRoot.ToString());

			 configFile.Save(ConfigurationSaveMode.Modified);

			 ConfigurationManager.RefreshSection("userSettings");
			 settings.Reload();
		  }
		  catch (Exception)
		  {
			 settings.Reload();
		  }
	   }

	   internal static void Export(string settingsFilePath)
	   {
		  // Saving first makes sure the config file copied next holds the current in-memory
		  // values.
		  Properties.Settings.Default.Save();
		  var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
		  config.SaveAs(settingsFilePath);
	   }
    }
}
