/*
 * Reads single registry values. GetRegistryKey opens the base hive chosen by EnumHive.
 * GetRegistryValue opens a subkey under it, reads one named value, and disposes both keys
 * afterwards. An unknown hive or a missing subkey gives null.
 */
using System;
using AldaLia;
using AldaLia.LJErrorLog;
using Microsoft.Win32;

namespace SSEScript.Class
{
	public class MyRegistry
	{
		private static readonly ErrorLog Logger = new ErrorLog();

		internal static RegistryKey GetRegistryKey(EnumHive hive)
		{
			switch (hive)
			{
				case EnumHive.LocalMachine:
					// Only LocalMachine follows the operating system's bitness; every other hive
					// opens the 32-bit view.
					return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32); //LOCAL_MACHINE

				case EnumHive.CurrentUser: //CURRENT_USER
					return RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);

				case EnumHive.ClassesRoot: //CLASSES_ROOT
					return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);

				case EnumHive.CurrentConfig: //CURRENT_CONFIG
					return RegistryKey.OpenBaseKey(RegistryHive.CurrentConfig, RegistryView.Registry32);

				case EnumHive.User: //USERS
					return RegistryKey.OpenBaseKey(RegistryHive.Users, RegistryView.Registry32);
			}
			// Any EnumHive value not listed returns null, and GetRegistryValue passes that on as
			// null.
			return null;
		}

		internal object GetRegistryValue(string keyPath, string keyName, EnumHive hive)
		{
			try
			{
				using (var rk = GetRegistryKey(hive))
				{
					// Verify we have a hive handle, otherwise ensure proper way of handling it.
					if (rk == null)
						return null;

					using (var rkKey = rk.OpenSubKey(keyPath))
					{
						// If the key wasn't found return null
						return rkKey?.GetValue(keyName);
					}
				}
			}
			catch (Exception ex)
			{
				MyMessage.Show(ex.Message);
				Logger.LogError(ex);
				// On an error the exception is shown and logged, and the boxed value false is
				// returned. Callers therefore receive false here, not null, and can only tell it
				// apart from a stored value by its type.
				return false;
			}
		}
	}
}
