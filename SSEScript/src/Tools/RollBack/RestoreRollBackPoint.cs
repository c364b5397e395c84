/*
 * A borderless WinForms dialog that lists the .SevenZip archives in a chosen backup folder and
 * restores one over the application folder. Picking an item sets _selectFile and enables the
 * restore button. StartCopy_Click then has UnZip extract the archive into a tmp folder under the
 * startup path, and the extractor's events drive the progress bar, status label and elapsed-time
 * text. If extraction succeeds, WriteBatch writes and starts a batch file that copies tmp over the
 * startup folder and relaunches SSEScript.exe, then the application exits. The backup folder path
 * is loaded from user settings on Load and saved on FormClosing.
 */
using AldaLia;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SevenZip;
using System.Threading;


namespace SSEScript.Tools.RollBack
{
    public class RestoreRollBackPoint : Form
    {
        /// <summary>
        /// Receives any exception thrown while extracting an archive in UnZip.
        /// </summary>
        private static readonly AldaLia.LJErrorLog.ErrorLog Logger = new AldaLia.LJErrorLog.ErrorLog();

        private IContainer components;
        private AldaLia.DragPanel.DragPanelButClose dragPanelButClose1;
        private AldaLia.GroupBoxEx.GroupBoxWithChamfer panel3;
        internal TextBox ToPathTextbox;
        internal Button BrowseTo;
        private FolderBrowserDialog FolderBrowserDialog1;
        private AldaLia.SndButton.SndButton sndbutton;
        private AldaLia.GroupBoxEx.RoundedRectangularGroupBoxWithToolbar roundedRectangularGroupBoxWithToolbar1;
        private AldaLia.LabelEffect.LabelEffect CopyStatusLabel;
        internal Button StopCopy;
        internal Button StartCopy;
        private ListBox listBox1;
        private AldaLia.ProgressBarEX.AmazingProgressBarEX ProgressBar1;
        internal TextBox FileStatusTextbox;

        /// <summary>
        /// Holds the selected archive name without its extension; StartCopy_Click appends
        /// ".SevenZip" to it.
        /// </summary>
        private string _selectFile = "";
        /// <summary>
        /// Restarted in UnZip; Start resumes it after each Stop, so Elapsed adds up across all
        /// files extracted since then.
        /// </summary>
        readonly Stopwatch _stopWatch = new Stopwatch();

        public RestoreRollBackPoint()
        {
            InitializeComponent();
        }

        
       
        private void RestoreRollBackPoint_Load(object sender, EventArgs e)
        {
            ToPathTextbox.Text = Properties.Settings.Default.ToPathTextbox;
            // The Exit button is disabled in the designer and only enabled here.
            StopCopy.Enabled = true;

            dragPanelButClose1.TitleText = ProductName + " -- " + "Restore RollBack";

            PopulateListBox(listBox1, ToPathTextbox.Text, "*.SevenZip");


        }

        private void RestoreRollBackPoint_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.ToPathTextbox = ToPathTextbox.Text;
            Properties.Settings.Default.Save();
        }

        private static void PopulateListBox(ListBox lsb, string folder, string fileType)
        {
            // An empty or missing folder leaves the list as it is instead of letting GetFiles
            // throw.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return;
            }

            var dinfo = new DirectoryInfo(folder);
            var fileNames = dinfo.GetFiles(fileType);
            foreach (var fi in fileNames)
            {
                lsb.Items.Add(Path.GetFileNameWithoutExtension(fi.Name));
            }
        }


        private void StopCopy_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BrowseTo_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            ToPathTextbox.Text = FolderBrowserDialog1.SelectedPath;
            // The list must be cleared first because PopulateListBox only adds items, so old names
            // would otherwise stay in the list.
            listBox1.Items.Clear();
            PopulateListBox(listBox1, ToPathTextbox.Text, "*.SevenZip");
        }

        private void StartCopy_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists("tmp"))
            {
                Directory.CreateDirectory("tmp");
            }

            var tmp = Path.Combine(Application.StartupPath, "tmp");

            // For example, folder D:\Backups and item "rb1" give D:\Backups\rb1.SevenZip.
            var backFile = Path.Combine(ToPathTextbox.Text, _selectFile + ".SevenZip");

            ProgressBar1.Value = 0;

            // UnZip returns false on a failed archive check or a caught exception, and in that
            // case no batch file is written.
            if (!UnZip(backFile, tmp))
            {
                MyMessage.Show("There was a problem with extraction of the RollBack point", "Extraction Failed", EnumMessageIcon.Error, EnumMessageButton.OK);
                return;
            }

            CopyStatusLabel.Text = @"Status: SSEScript will now restart";
            // Blocks the UI thread for 2000 ms before the batch file is written and the
            // application exits.
            Thread.Sleep(2000);

            WriteBatch();
        }

        private static void WriteBatch()
        {

            using (StreamWriter tw = new StreamWriter("RollBack.bat"))
            {
                tw.WriteLine("@echo off");
                // Waits one second before copying, which gives this process time to exit after
                // Application.Exit.
                tw.WriteLine("TIMEOUT /T 1 /NOBREAK");
                // With /E, Robocopy copies every subfolder of tmp, including empty ones, into the
                // startup folder.
                tw.WriteLine(" Robocopy \"tmp \" \"" + Application.StartupPath + "\" /E");
                tw.WriteLine("rmdir /Q /S \"Tmp\"");
                tw.WriteLine("start \"\" SSEScript.exe");
                // %0 is the batch file itself, so the script deletes itself after relaunching the
                // program.
                tw.WriteLine("del %0");
                tw.WriteLine("exit %0");
            }

            Process.Start("RollBack.bat");
            Application.Exit();

        }


        private bool UnZip(string file, string unZipTo)
        {
            // Sets a scale of 100 instead of the designer's 1000, so that summed PercentDelta
            // values fill the bar.
            ProgressBar1.Maximum = 100;
            ProgressBar1.Value = 0;

            var unZip = new SevenZipExtractor(file);

            // An archive that fails Check is rejected before any folder is created or any file is
            // extracted.
            if (!unZip.Check())
            {
                MessageBox.Show($@"Error with the download update");
                return false;
            }

            _stopWatch.Restart();
            try
            {
                if (!Directory.Exists(unZipTo))
                {
                    Directory.CreateDirectory(unZipTo);
                }


                // The handlers must be attached before ExtractArchive, because that call extracts
                // synchronously and raises these events while it runs.
                unZip.Extracting += Extractor_Extracting;
                unZip.FileExtractionStarted += Extractor_FileExtractionStarted;
                unZip.FileExtractionFinished += Extractor_FileExtractionFinished;


                unZip.ExtractArchive(unZipTo); // Extract all. 

                return true;
            }
            catch (Exception e)
            {
                Logger.LogError(e);
                return false;
            }
        }


        /// <summary>
        /// Elapsed time after decompression has end.
        /// </summary>
        private void Extractor_FileExtractionFinished(object sender, FileInfoEventArgs e)
        {
            _stopWatch.Stop();
            TimeSpan ts = _stopWatch.Elapsed;
            CopyStatusLabel.Text = @"Status: Copy Finsihed. Decompressing ";

            // Dividing milliseconds by 10 gives hundredths of a second, so 1 min 5.234 s is shown
            // as "00 Hrs: 01 Min: 05.23 Sec."
            FileStatusTextbox.Text = $@"Decompression completed successfully, in  {ts.Hours:00} Hrs: " +
                              $@"{ts.Minutes:00}  Min: {ts.Seconds:00}.{ts.Milliseconds / 10:00} Sec.";

        }

        /// <summary>
        /// We actualize status as Decompressing " + your file name.
        /// </summary>
        private void Extractor_FileExtractionStarted(object sender, FileInfoEventArgs e)
        {
            _stopWatch.Start();
            CopyStatusLabel.Text = @"Status: Decompressing ";
            FileStatusTextbox.Text = @"Decompressing """ + e.FileInfo.FileName + @"""";
            // Refresh forces a repaint now, because the UI thread is busy inside ExtractArchive.
            FileStatusTextbox.Refresh();
        }

        /// <summary>
        /// We keep updating ProgressBar after any progress made. Previously we set max at 100 percent.
        /// </summary>
        private void Extractor_Extracting(object sender, ProgressEventArgs e)
        {
            // The deltas add up, so for example 30 + 45 + 25 brings the bar to 100.
            ProgressBar1.Value += e.PercentDelta;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectFile = listBox1.SelectedItem?.ToString() ?? "";
            // A null selection becomes an empty name, which keeps the restore button disabled.
            StartCopy.Enabled = !string.IsNullOrEmpty(_selectFile);
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                return;
            }

            _selectFile = listBox1.SelectedItem.ToString();
            // A double-click runs the same restore path as the button, using the item under the
            // cursor.
            StartCopy.PerformClick();


        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created container when one exists; the base class
            // disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dragPanelButClose1 = new AldaLia.DragPanel.DragPanelButClose();
            panel3 = new AldaLia.GroupBoxEx.GroupBoxWithChamfer();
            ToPathTextbox = new TextBox();
            BrowseTo = new Button();
            FolderBrowserDialog1 = new FolderBrowserDialog();
            sndbutton = new AldaLia.SndButton.SndButton();
            roundedRectangularGroupBoxWithToolbar1 = new AldaLia.GroupBoxEx.RoundedRectangularGroupBoxWithToolbar();
            CopyStatusLabel = new AldaLia.LabelEffect.LabelEffect();
            StopCopy = new Button();
            StartCopy = new Button();
            listBox1 = new ListBox();
            ProgressBar1 = new AldaLia.ProgressBarEX.AmazingProgressBarEX();
            FileStatusTextbox = new TextBox();
            panel3.SuspendLayout();
            roundedRectangularGroupBoxWithToolbar1.SuspendLayout();
            SuspendLayout();
            // 
            // dragPanelButClose1
            // 
            dragPanelButClose1.BorderBottom = Color.Empty;
            dragPanelButClose1.BorderTop = Color.Empty;
            dragPanelButClose1.ButtonBackColor = Color.FromArgb(64, 64, 64);
            dragPanelButClose1.ButtonMouseDownColor = Color.FromArgb(255, 234, 165);
            dragPanelButClose1.ButtonMouseHoverColor = Color.FromArgb(80, 80, 80);
            dragPanelButClose1.Dock = DockStyle.Top;
            dragPanelButClose1.Location = new Point(0, 0);
            dragPanelButClose1.Name = "dragPanelButClose1";
            dragPanelButClose1.PanelLineColor = Color.Red;
            dragPanelButClose1.PanelLineSize = 2;
            dragPanelButClose1.ShadowColor = Color.Black;
            dragPanelButClose1.ShadowOpacity = 128;
            dragPanelButClose1.ShadowSizeX = 5;
            dragPanelButClose1.ShadowSizeY = 5;
            dragPanelButClose1.Size = new Size(714, 50);
            dragPanelButClose1.TabIndex = 174;
            dragPanelButClose1.TitleFont = new Font("Microsoft YaHei", 14F, FontStyle.Bold);
            dragPanelButClose1.TitleShadowColor = Color.FromArgb(0, 0, 0);
            dragPanelButClose1.TitleShadowOffset = new Point(5, 5);
            dragPanelButClose1.TitleText = "";
            dragPanelButClose1.TitleTextColor = Color.FromArgb(128, 128, 128);
            // 
            // panel3
            // 
            panel3.BackgroundBottomColor = Color.FromArgb(40, 40, 40);
            panel3.BackgroundTopColor = Color.FromArgb(64, 64, 64);
            panel3.BorderBottomColor = Color.FromArgb(100, 100, 100);
            panel3.BorderTopColor = Color.FromArgb(40, 40, 40);
            panel3.BorderWidth = 6;
            panel3.ColorScheme = AldaLia.GroupBoxEx.EnmColorScheme.Gray;
            panel3.Controls.Add(ToPathTextbox);
            panel3.Controls.Add(BrowseTo);
            panel3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            panel3.FontColor = Color.White;
            panel3.Location = new Point(43, 71);
            panel3.Name = "panel3";
            panel3.ShadowColor = Color.FromArgb(20, 20, 20);
            panel3.Size = new Size(628, 79);
            panel3.TabIndex = 175;
            panel3.TabStop = false;
            panel3.Text = "Backup Folder";
            // 
            // ToPathTextbox
            // 
            ToPathTextbox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ToPathTextbox.BackColor = Color.SlateGray;
            ToPathTextbox.BorderStyle = BorderStyle.None;
            ToPathTextbox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ToPathTextbox.ForeColor = Color.Black;
            ToPathTextbox.Location = new Point(19, 32);
            ToPathTextbox.Name = "ToPathTextbox";
            ToPathTextbox.Size = new Size(487, 17);
            ToPathTextbox.TabIndex = 174;
            // 
            // BrowseTo
            // 
            BrowseTo.Anchor = AnchorStyles.Right;
            BrowseTo.FlatAppearance.BorderColor = Color.Black;
            BrowseTo.FlatStyle = FlatStyle.Flat;
            BrowseTo.ForeColor = Color.White;
            BrowseTo.Location = new Point(530, 29);
            BrowseTo.Name = "BrowseTo";
            BrowseTo.Size = new Size(75, 23);
            BrowseTo.TabIndex = 175;
            BrowseTo.Text = "Browse";
            BrowseTo.UseVisualStyleBackColor = true;
            BrowseTo.Click += BrowseTo_Click;
            // 
            // sndbutton
            // 
            sndbutton.LoadTimeout = 10000;
            sndbutton.SoundLocation = "";
            sndbutton.Tag = null;
            // 
            // roundedRectangularGroupBoxWithToolbar1
            // 
            roundedRectangularGroupBoxWithToolbar1.BackgroundBottomColor = Color.FromArgb(40, 40, 40);
            roundedRectangularGroupBoxWithToolbar1.BackgroundTopColor = Color.FromArgb(64, 64, 64);
            roundedRectangularGroupBoxWithToolbar1.BorderBottomColor = Color.FromArgb(100, 100, 100);
            roundedRectangularGroupBoxWithToolbar1.BorderTopColor = Color.FromArgb(40, 40, 40);
            roundedRectangularGroupBoxWithToolbar1.BorderWidth = 6;
            roundedRectangularGroupBoxWithToolbar1.ColorScheme = AldaLia.GroupBoxEx.EnmColorScheme.Gray;
            roundedRectangularGroupBoxWithToolbar1.Controls.Add(listBox1);
            roundedRectangularGroupBoxWithToolbar1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            roundedRectangularGroupBoxWithToolbar1.FontColor = Color.White;
            roundedRectangularGroupBoxWithToolbar1.Location = new Point(43, 227);
            roundedRectangularGroupBoxWithToolbar1.Name = "roundedRectangularGroupBoxWithToolbar1";
            roundedRectangularGroupBoxWithToolbar1.ShadowColor = Color.Black;
            roundedRectangularGroupBoxWithToolbar1.Size = new Size(628, 196);
            roundedRectangularGroupBoxWithToolbar1.TabIndex = 176;
            roundedRectangularGroupBoxWithToolbar1.TabStop = false;
            roundedRectangularGroupBoxWithToolbar1.Text = "Select RollBack To Restore";
            roundedRectangularGroupBoxWithToolbar1.ToolbarWidth = 110;
            // 
            // CopyStatusLabel
            // 
            CopyStatusLabel.BackColor = Color.Transparent;
            CopyStatusLabel.Font = new Font("Microsoft YaHei UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            CopyStatusLabel.ForeColor = Color.FromArgb(0, 255, 255);
            CopyStatusLabel.Location = new Point(194, 153);
            CopyStatusLabel.Name = "CopyStatusLabel";
            CopyStatusLabel.ShadowColor = Color.FromArgb(0, 0, 0);
            CopyStatusLabel.ShadowOffset = new Point(4, 4);
            CopyStatusLabel.Size = new Size(327, 32);
            CopyStatusLabel.TabIndex = 9;
            CopyStatusLabel.Text = "Status: Not Started";
            // 
            // StopCopy
            // 
            StopCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            StopCopy.Enabled = false;
            StopCopy.FlatAppearance.BorderColor = Color.Black;
            StopCopy.FlatStyle = FlatStyle.Flat;
            StopCopy.Location = new Point(458, 438);
            StopCopy.Name = "StopCopy";
            StopCopy.Size = new Size(80, 23);
            StopCopy.TabIndex = 178;
            StopCopy.Text = "Exit";
            StopCopy.UseVisualStyleBackColor = true;
            StopCopy.Click += StopCopy_Click;
            // 
            // StartCopy
            // 
            StartCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            StartCopy.Enabled = false;
            StartCopy.FlatAppearance.BorderColor = Color.Black;
            StartCopy.FlatStyle = FlatStyle.Flat;
            StartCopy.Location = new Point(564, 438);
            StartCopy.Name = "StartCopy";
            StartCopy.Size = new Size(107, 23);
            StartCopy.TabIndex = 177;
            StartCopy.Text = "Restore RollBack";
            StartCopy.UseVisualStyleBackColor = true;
            StartCopy.Click += StartCopy_Click;
            // 
            // listBox1
            // 
            listBox1.BackColor = Color.FromArgb(64, 64, 64);
            listBox1.BorderStyle = BorderStyle.None;
            listBox1.ForeColor = SystemColors.Info;
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 16;
            listBox1.Location = new Point(69, 47);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(497, 96);
            listBox1.TabIndex = 0;
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            listBox1.DoubleClick += listBox1_DoubleClick;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ProgressBar1.BorderColor = Color.Transparent;
            ProgressBar1.BorderGradient = true;
            ProgressBar1.BorderRoundCorners = true;
            ProgressBar1.BorderSize = 4;
            ProgressBar1.Gradient = AldaLia.ProgressBarEX.AmazingProgressBarEX.GradientType.Rows;
            ProgressBar1.GradientEndColor = Color.Cyan;
            ProgressBar1.GradientStartColor = Color.FromArgb(64, 64, 64);
            ProgressBar1.Location = new Point(67, 180);
            ProgressBar1.Maximum = 1000;
            ProgressBar1.MazeStyle = AldaLia.ProgressBarEX.AmazingProgressBarEX.MazeStyleType.Solid;
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.RowCount = 1;
            ProgressBar1.Size = new Size(581, 15);
            ProgressBar1.Style = ProgressBarStyle.Continuous;
            ProgressBar1.TabIndex = 179;
            ProgressBar1.UnusedColor = Color.Black;
            ProgressBar1.WallColor = Color.Black;
            ProgressBar1.WallSize = 1;
            // 
            // FileStatusTextbox
            // 
            FileStatusTextbox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FileStatusTextbox.BackColor = Color.Black;
            FileStatusTextbox.BorderStyle = BorderStyle.FixedSingle;
            FileStatusTextbox.ForeColor = Color.White;
            FileStatusTextbox.Location = new Point(64, 201);
            FileStatusTextbox.Name = "FileStatusTextbox";
            FileStatusTextbox.ReadOnly = true;
            FileStatusTextbox.Size = new Size(587, 20);
            FileStatusTextbox.TabIndex = 180;
            // 
            // RestoreRollBackPoint
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(714, 473);
            Controls.Add(ProgressBar1);
            Controls.Add(FileStatusTextbox);
            Controls.Add(CopyStatusLabel);
            Controls.Add(StopCopy);
            Controls.Add(StartCopy);
            Controls.Add(roundedRectangularGroupBoxWithToolbar1);
            Controls.Add(panel3);
            Controls.Add(dragPanelButClose1);
            ForeColor = SystemColors.ButtonFace;
            FormBorderStyle = FormBorderStyle.None;
            Name = "RestoreRollBackPoint";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RestoreRollBackPoint";
            FormClosing += RestoreRollBackPoint_FormClosing;
            Load += RestoreRollBackPoint_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            roundedRectangularGroupBoxWithToolbar1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
