/*
 * Packs the program's own startup folder into a 7z archive named after the running assembly
 * version, in a folder the user picks and that is kept in settings between sessions. Load restores
 * that folder, and FormClosing saves it. A Create RollBack click resets the stopwatch and progress
 * bar, then GoZip asks before overwriting, locks the inputs and starts compression with
 * BeginCompressDirectory. Compressor events advance the bar, show each file, and at the end
 * restore the controls and show the elapsed time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaLia;
using SevenZip;

namespace SSEScript.Tools.RollBack
{
    public partial class CreateRollBack : Form
    {
        /// <summary>
        /// Restarted on each click, so the final time also counts any time spent on the overwrite
        /// prompt.
        /// </summary>
        private readonly Stopwatch _stopWatch = new Stopwatch();

        public CreateRollBack()
        {
            InitializeComponent();
        }

        private void CreateRollBack_Load(object sender, EventArgs e)
        {
            ToPathTextbox.Text = Properties.Settings.Default.ToPathTextbox;
            StartCopy.Enabled = !string.IsNullOrEmpty(ToPathTextbox.Text);
            StopCopy.Enabled = true;
            dragPanelButClose1.TitleText = ProductName + @" -- Create RollBack";
        }

        private void CreateRollBack_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved on every close, even when the path is empty.
            Properties.Settings.Default.ToPathTextbox = ToPathTextbox.Text;
            Properties.Settings.Default.Save();
        }

        private void BrowseTo_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            // A cancelled dialog leaves the saved folder as it is.
            if (FolderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            ToPathTextbox.Text = FolderBrowserDialog1.SelectedPath;
            StartCopy.Enabled = !string.IsNullOrEmpty(ToPathTextbox.Text);
        }

        private void StartCopy_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            // Exit stays disabled until compression finishes or the overwrite is declined.
            StopCopy.Enabled = false;
            _stopWatch.Reset();
            _stopWatch.Start();
            ProgressBar1.Value = 0;

            GoZip();
        }

        private void GoZip()
        {
            var dirPath = Application.StartupPath;
            var archiveFile = Path.Combine(ToPathTextbox.Text, Assembly.GetExecutingAssembly().GetName().Version+".SevenZip");

            // Answering No gives Exit back and returns before any other control is hidden or disabled.
            if (File.Exists(archiveFile))
                if (MyMessage.Show("RollBack version already exist. Do you want to overwrite it?", "RollBack already exist",
                       EnumMessageIcon.Question, EnumMessageButton.YesNo) == DialogResult.No)
                {
                    StopCopy.Enabled = true;
                    return;
                }

            WorkingLabel.Visible = true;
            WorkingBar.Visible = true;
            // Matches the percent steps that cmp_Compressing adds up.
            ProgressBar1.Maximum = 100;
            StartCopy.Enabled = false;
            panel3.Enabled = false;
            
            // 7z.dll sits in the program's folder, whatever the current working directory.
            SevenZipBase.SetLibraryPath(Path.Combine(dirPath, "7z.dll"));
            var compressor = new SevenZipCompressor();
            compressor.Compressing += cmp_Compressing;
            compressor.FileCompressionStarted += cmp_FileCompressionStarted;
            compressor.CompressionFinished += cmp_CompressionFinished;
            compressor.ArchiveFormat = OutArchiveFormat.SevenZip;
            compressor.CompressionLevel = CompressionLevel.Normal;
            compressor.CompressionMethod = CompressionMethod.Lzma;
            // The archive holds the folder's contents without the startup folder itself as its top
            // entry.
            compressor.PreserveDirectoryRoot = false;
            compressor.BeginCompressDirectory(dirPath, archiveFile);
        }

        void cmp_Compressing(object sender, ProgressEventArgs e)
        {
            // Adds each step rather than setting a value, which relies on the bar being zeroed
            // before the run.
            ProgressBar1.Value += e.PercentDelta;
        }

        private void cmp_FileCompressionStarted(object sender, FileNameEventArgs e)
        {
            CopyStatusLabel.Text = @"Status: Compressing ";
            FileStatusTextbox.Text = @"Compressing """ + e.FileName + @"""";
            // Repaints at once so the file name shows while compression continues.
            FileStatusTextbox.Refresh();
        }

        private void cmp_CompressionFinished(object sender, EventArgs e)
        {
            _stopWatch.Stop();
            var ts = _stopWatch.Elapsed;

            CopyStatusLabel.Text = "Status: Copy Finsihed. Compressing ";
            // Dividing milliseconds by 10 gives hundredths, so 1.234 s shows as "01.23 Sec".
            FileStatusTextbox.Text = $@"Compression completed successfully, in  {ts.Hours:00} Hrs: {ts.Minutes:00}  Min: {ts.Seconds:00}.{ts.Milliseconds / 10:00} Sec.";
            // Fills the bar even if the summed steps stop short of the maximum.
            ProgressBar1.Value = ProgressBar1.Maximum;
            
            WorkingLabel.Visible = false;
            WorkingBar.Visible = false;
            StartCopy.Enabled = true;
            panel3.Enabled = true;
            StopCopy.Enabled = true;
        }

       
        private void ToPathTextbox_TextChanged(object sender, EventArgs e)
        {
            StartCopy.Enabled = !string.IsNullOrEmpty(ToPathTextbox.Text);
        }

        private void StopCopy_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            // Close raises FormClosing, which saves the folder path.
            Close();
        }
    }
}
