using System;
using System.Threading;
using System.Windows.Forms;
using SSEScript.Class;

namespace SSEScript
{
    internal static class Program
    {
        /// <summary>
        /// A second start hands its arguments to the running copy and ends. Otherwise the splash
        /// runs on a thread of its own while the settings are backed up, then the main window runs.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            if (SingleInstanceHelper.CheckInstancesFromRunningProcesses())
            {
                MessageHelper.SendDataMessage(SingleInstanceHelper.GetAlreadyRunningInstance(), string.Join(" ", args));
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono's WinForms contexts all post through one control, made on the thread that makes
            // the first context: made here, it belongs to this thread and not to the splash thread,
            // whose loop ends with the splash.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            var splash = new Thread(SplashScreen.ShowSplashScreen) { IsBackground = true };
            splash.SetApartmentState(ApartmentState.STA);
            splash.Start();
            // The status can be posted to the splash only once its window exists.
            for (var i = 0; i < 100 && Application.OpenForms["SplashScreenForm"] == null; i++)
                Thread.Sleep(50);

            if (BackupSetting.BackupSettings())
                SplashScreen.UpdateStatusTextWithStatus("Settings backed up", TypeOfMessage.Success);
            else
                SplashScreen.UpdateStatusTextWithStatus("Settings backup failed", TypeOfMessage.Error);
            Thread.Sleep(1500);
            SplashScreen.CloseSplashScreen();

            Application.Run(new Form1());
        }
    }
}
