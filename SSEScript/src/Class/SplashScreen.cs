/*
 * Keeps one shared splash form. Showing does nothing while one exists, closing clears it so it can
 * be shown again, and status updates are ignored when none is shown.
 */
namespace SSEScript.Class
{
	public static class SplashScreen
	{
		private static SplashScreenForm _sf;

		public static void ShowSplashScreen()
		{
			// Make sure it is only launched once.
			if (_sf != null)
				return;

			_sf = new SplashScreenForm();
			_sf.ShowSplashScreen();
		}

		public static void CloseSplashScreen()
		{
			if (_sf == null)
				return;

			_sf.CloseSplashScreen();
			_sf = null;
		}

		public static void UpdateStatusText(string text)
		{
			_sf?.UpdateStatusText(text);
		}

		public static void UpdateStatusTextWithStatus(string text, TypeOfMessage tom)
		{
			_sf?.UpdateStatusTextWithStatus(text, tom);
		}
	}
}
