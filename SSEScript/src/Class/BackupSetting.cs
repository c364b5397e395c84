/*
 * Exports the current settings to a backup file named by the local date and time, then trims the
 * backup folder to its ten newest files. Any exception is shown in a message box and becomes a
 * false return.
 */
using System;
using System.IO;
using System.Linq;
using AldaLia;

namespace SSEScript.Class
{
    public static class BackupSetting
    {
        public static bool BackupSettings()
        {
            var now = DateTime.Now;
            var dateString = now.ToString("yyyy-MM-dd HH.mm");
            try
            {
                if (!Directory.Exists("BakupSettings"))
                {
                    Directory.CreateDirectory("BakupSettings");
                }
                
                SettingsIo.Export($"BakupSettings\\Config-{dateString}.backup");
                
                // Files are sorted newest first by last write time, and every file past the tenth
                // is deleted, whatever its name or extension.
                foreach (var f in new DirectoryInfo("BakupSettings").GetFiles().OrderByDescending(x => x.LastWriteTime).Skip(10))
                    f.Delete();

                return true;
            }
            catch (FileNotFoundException ex)
            {
                MyMessage.Show($"File Not Found Exception Check if access is not block: {ex}");
                return false;
            }
            catch (Exception ex)
            {
                MyMessage.Show($"Something Went wrong while backing up settings: {ex}");
                return false;
            }
        }
    }
}
