/*
 * Round-trips the rollback feature in two tests. One builds an archive of the program folder with
 * CreateRollBack, unpacks it through RestoreRollBackPoint's private UnZip and compares every file
 * byte for byte. The other gives the restore window a damaged 7z archive and checks that an error
 * dialog appears and that neither the extraction folder nor the batch file is left behind. Both
 * use TempDir as the working directory, and DialogCloser gets them past modal dialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SSEScript.Properties;
using SSEScript.Tools.RollBack;
using Xunit;

namespace Tests
{
    public class RollBackTests
    {
        [Fact]
        public void CreatedArchiveRestoresTheProgramFolder()
        {
            using (var dir = new TempDir())
            using (var create = new CreateRollBack())
            using (var restore = new RestoreRollBackPoint())
            {
                var backup = Directory.CreateDirectory(Path.Combine(dir.Path, "backup")).FullName;
                create.Show();
                create.ToPathTextbox.Text = backup;
                // Cancelling Browse keeps the folder.
                using (new DialogCloser("Cancel"))
                    Ui.Call(create, "BrowseTo_Click", null, null);
                Assert.Equal(backup, create.ToPathTextbox.Text);
                Assert.True(create.StartCopy.Enabled);
                create.StartCopy.PerformClick();
                // The status box only reports completion while the message loop runs, so messages
                // are pumped for up to 30 seconds until it does.
                Ui.PumpUntil(() => create.FileStatusTextbox.Text.StartsWith("Compression completed"));

                // The archive name is the assembly version followed by .SevenZip.
                var archive = Path.Combine(backup, typeof(CreateRollBack).Assembly.GetName().Version + ".SevenZip");
                var target = Path.Combine(dir.Path, "restored");
                restore.Show();
                Assert.True((bool)Ui.Call(restore, "UnZip", archive, target));

                var files = Directory.GetFiles(Application.StartupPath, "*", SearchOption.AllDirectories);
                Assert.NotEmpty(files);
                foreach (var file in files)
                {
                    // Each path is made relative to the program folder and rebuilt under the
                    // target.
                    var copy = Path.Combine(target, file.Substring(Application.StartupPath.Length).TrimStart('/'));
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
                }
                // Equal counts rule out extra files in the restored tree.
                Assert.Equal(files.Length, Directory.GetFiles(target, "*", SearchOption.AllDirectories).Length);
            }
        }

        [Fact]
        public void DamagedArchiveIsReportedAndNothingIsExtracted()
        {
            using (var dir = new TempDir())
            using (var closer = new DialogCloser())
            {
                // Any earlier tmp folder is removed first, so its absence afterwards shows the
                // failed restore extracted nothing.
                var tmp = Path.Combine(Application.StartupPath, "tmp");
                if (Directory.Exists(tmp)) Directory.Delete(tmp, true);
                // A real archive whose data is damaged: 7z would still write the damaged file.
                File.WriteAllBytes(Path.Combine(dir.Path, "data.bin"), Enumerable.Range(0, 200000).Select(i => (byte)(i * i >> 7)).ToArray());
                // 7z runs in the current directory, the temporary folder, so data.bin is read from
                // there and the archive is written there.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("7z", "a damaged.SevenZip data.bin") { UseShellExecute = false }).WaitForExit();
                var bytes = File.ReadAllBytes(Path.Combine(dir.Path, "damaged.SevenZip"));
                // Every byte from a quarter to a half of the file is inverted, and the first
                // quarter is left untouched.
                for (var i = bytes.Length / 4; i < bytes.Length / 2; i++) bytes[i] ^= 0xFF;
                File.WriteAllBytes(Path.Combine(dir.Path, "damaged.SevenZip"), bytes);
                // The test expects the restore window to list the archives in this saved folder,
                // and index 0 to pick damaged.SevenZip.
                Settings.Default.ToPathTextbox = dir.Path;
                using (var restore = new RestoreRollBackPoint())
                {
                    restore.Show();
                    Ui.Field<ListBox>(restore, "listBox1").SelectedIndex = 0;
                    restore.StartCopy.PerformClick();
                }

                // DialogCloser was built with no answer, so each dialog was closed after its text
                // was recorded.
                Assert.Contains(closer.Seen, s => s.Contains("There was a problem with extraction of the RollBack point"));
                Assert.False(Directory.Exists(tmp));
                // RollBack.bat is looked for in the working directory.
                Assert.False(File.Exists("RollBack.bat"));
            }
        }
    }
}
