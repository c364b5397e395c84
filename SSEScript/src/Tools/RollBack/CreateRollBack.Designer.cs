namespace SSEScript.Tools.RollBack
{
    partial class CreateRollBack
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dragPanelButClose1 = new AldaLia.DragPanel.DragPanelButClose();
            this.BrowseTo = new System.Windows.Forms.Button();
            this.ToPathTextbox = new System.Windows.Forms.TextBox();
            this.panel3 = new AldaLia.GroupBoxEx.GroupBoxWithChamfer();
            this.roundedRectangularGroupBoxWithToolbar1 = new AldaLia.GroupBoxEx.RoundedRectangularGroupBoxWithToolbar();
            this.WorkingLabel = new AldaLia.LabelEffect.LabelEffect();
            this.WorkingBar = new AldaLia.ProgressBarEX.SpinningProgressEX();
            this.CopyStatusLabel = new AldaLia.LabelEffect.LabelEffect();
            this.ProgressBar1 = new AldaLia.ProgressBarEX.AmazingProgressBarEX();
            this.FileStatusTextbox = new System.Windows.Forms.TextBox();
            this.StartCopy = new System.Windows.Forms.Button();
            this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.sndbutton = new AldaLia.SndButton.SndButton();
            this.StopCopy = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.roundedRectangularGroupBoxWithToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dragPanelButClose1
            // 
            this.dragPanelButClose1.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dragPanelButClose1.ButtonMouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(234)))), ((int)(((byte)(165)))));
            this.dragPanelButClose1.ButtonMouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.dragPanelButClose1.BorderBottom = System.Drawing.Color.Empty;
            this.dragPanelButClose1.BorderTop = System.Drawing.Color.Empty;
            this.dragPanelButClose1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dragPanelButClose1.Location = new System.Drawing.Point(0, 0);
            this.dragPanelButClose1.Name = "dragPanelButClose1";
            this.dragPanelButClose1.PanelLineColor = System.Drawing.Color.Red;
            this.dragPanelButClose1.PanelLineSize = 2;
            this.dragPanelButClose1.ShadowColor = System.Drawing.Color.Black;
            this.dragPanelButClose1.ShadowOpacity = 128;
            this.dragPanelButClose1.ShadowSizeX = 5;
            this.dragPanelButClose1.ShadowSizeY = 5;
            this.dragPanelButClose1.Size = new System.Drawing.Size(688, 50);
            this.dragPanelButClose1.TabIndex = 173;
            this.dragPanelButClose1.TitleFont = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dragPanelButClose1.TitleShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dragPanelButClose1.TitleShadowOffset = new System.Drawing.Point(5, 5);
            this.dragPanelButClose1.TitleText = "";
            this.dragPanelButClose1.TitleTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            // 
            // BrowseTo
            // 
            this.BrowseTo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BrowseTo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.BrowseTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseTo.ForeColor = System.Drawing.Color.White;
            this.BrowseTo.Location = new System.Drawing.Point(530, 29);
            this.BrowseTo.Name = "BrowseTo";
            this.BrowseTo.Size = new System.Drawing.Size(75, 23);
            this.BrowseTo.TabIndex = 175;
            this.BrowseTo.Text = "Browse";
            this.BrowseTo.UseVisualStyleBackColor = true;
            this.BrowseTo.Click += new System.EventHandler(this.BrowseTo_Click);
            // 
            // ToPathTextbox
            // 
            this.ToPathTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ToPathTextbox.BackColor = System.Drawing.Color.SlateGray;
            this.ToPathTextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToPathTextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToPathTextbox.ForeColor = System.Drawing.Color.Black;
            this.ToPathTextbox.Location = new System.Drawing.Point(19, 32);
            this.ToPathTextbox.Name = "ToPathTextbox";
            this.ToPathTextbox.Size = new System.Drawing.Size(487, 17);
            this.ToPathTextbox.TabIndex = 174;
            this.ToPathTextbox.TextChanged += new System.EventHandler(this.ToPathTextbox_TextChanged);
            // 
            // panel3
            // 
            this.panel3.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.panel3.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel3.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.panel3.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.panel3.BorderWidth = 6;
            this.panel3.ColorScheme = AldaLia.GroupBoxEx.EnmColorScheme.MatteLightGray;
            this.panel3.Controls.Add(this.ToPathTextbox);
            this.panel3.Controls.Add(this.BrowseTo);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.FontColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(35, 126);
            this.panel3.Name = "panel3";
            this.panel3.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.panel3.Size = new System.Drawing.Size(628, 79);
            this.panel3.TabIndex = 1;
            this.panel3.TabStop = false;
            this.panel3.Text = "Backup Folder";
            // 
            // roundedRectangularGroupBoxWithToolbar1
            // 
            this.roundedRectangularGroupBoxWithToolbar1.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.roundedRectangularGroupBoxWithToolbar1.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.roundedRectangularGroupBoxWithToolbar1.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.roundedRectangularGroupBoxWithToolbar1.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.roundedRectangularGroupBoxWithToolbar1.BorderWidth = 6;
            this.roundedRectangularGroupBoxWithToolbar1.ColorScheme = AldaLia.GroupBoxEx.EnmColorScheme.MatteLightGray;
            this.roundedRectangularGroupBoxWithToolbar1.Controls.Add(this.ProgressBar1);
            this.roundedRectangularGroupBoxWithToolbar1.Controls.Add(this.WorkingLabel);
            this.roundedRectangularGroupBoxWithToolbar1.Controls.Add(this.WorkingBar);
            this.roundedRectangularGroupBoxWithToolbar1.Controls.Add(this.CopyStatusLabel);
            this.roundedRectangularGroupBoxWithToolbar1.Controls.Add(this.FileStatusTextbox);
            this.roundedRectangularGroupBoxWithToolbar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundedRectangularGroupBoxWithToolbar1.FontColor = System.Drawing.Color.White;
            this.roundedRectangularGroupBoxWithToolbar1.Location = new System.Drawing.Point(35, 231);
            this.roundedRectangularGroupBoxWithToolbar1.Name = "roundedRectangularGroupBoxWithToolbar1";
            this.roundedRectangularGroupBoxWithToolbar1.ShadowColor = System.Drawing.Color.Black;
            this.roundedRectangularGroupBoxWithToolbar1.Size = new System.Drawing.Size(628, 222);
            this.roundedRectangularGroupBoxWithToolbar1.TabIndex = 12;
            this.roundedRectangularGroupBoxWithToolbar1.TabStop = false;
            this.roundedRectangularGroupBoxWithToolbar1.Text = "Progress Status";
            this.roundedRectangularGroupBoxWithToolbar1.ToolbarWidth = 110;
            // 
            // WorkingLabel
            // 
            this.WorkingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkingLabel.BackColor = System.Drawing.Color.Transparent;
            this.WorkingLabel.Location = new System.Drawing.Point(518, 49);
            this.WorkingLabel.Name = "WorkingLabel";
            this.WorkingLabel.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.WorkingLabel.ShadowOffset = new System.Drawing.Point(4, 4);
            this.WorkingLabel.Size = new System.Drawing.Size(60, 25);
            this.WorkingLabel.TabIndex = 17;
            this.WorkingLabel.Text = "Working:";
            this.WorkingLabel.Visible = false;
            // 
            // WorkingBar
            // 
            this.WorkingBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkingBar.AutoIncrementFrequency = 100D;
            this.WorkingBar.BackColor = System.Drawing.Color.Transparent;
            this.WorkingBar.BehindTransistionSegmentIsActive = false;
            this.WorkingBar.InactiveSegmentColour = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.WorkingBar.Location = new System.Drawing.Point(580, 39);
            this.WorkingBar.Name = "WorkingBar";
            this.WorkingBar.Size = new System.Drawing.Size(30, 30);
            this.WorkingBar.TabIndex = 105;
            this.WorkingBar.TransistionSegment = 9;
            this.WorkingBar.Visible = false;
            // 
            // CopyStatusLabel
            // 
            this.CopyStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.CopyStatusLabel.Location = new System.Drawing.Point(25, 46);
            this.CopyStatusLabel.Name = "CopyStatusLabel";
            this.CopyStatusLabel.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CopyStatusLabel.ShadowOffset = new System.Drawing.Point(4, 4);
            this.CopyStatusLabel.Size = new System.Drawing.Size(111, 25);
            this.CopyStatusLabel.TabIndex = 9;
            this.CopyStatusLabel.Text = "Status: Not Started";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar1.BorderColor = System.Drawing.Color.Transparent;
            this.ProgressBar1.BorderGradient = true;
            this.ProgressBar1.BorderRoundCorners = true;
            this.ProgressBar1.BorderSize = 4;
            this.ProgressBar1.Gradient = AldaLia.ProgressBarEX.AmazingProgressBarEX.GradientType.EasyGradient;
            this.ProgressBar1.GradientEndColor = System.Drawing.Color.Cyan;
            this.ProgressBar1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ProgressBar1.Location = new System.Drawing.Point(22, 72);
            this.ProgressBar1.MazeStyle = AldaLia.ProgressBarEX.AmazingProgressBarEX.MazeStyleType.Paths;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.RowCount = 1;
            this.ProgressBar1.Size = new System.Drawing.Size(581, 15);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressBar1.TabIndex = 107;
            this.ProgressBar1.UnusedColor = System.Drawing.Color.Black;
            this.ProgressBar1.WallColor = System.Drawing.Color.Black;
            this.ProgressBar1.WallSize = 1;
            // 
            // FileStatusTextbox
            // 
            this.FileStatusTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileStatusTextbox.BackColor = System.Drawing.Color.Black;
            this.FileStatusTextbox.ForeColor = System.Drawing.Color.White;
            this.FileStatusTextbox.Location = new System.Drawing.Point(22, 93);
            this.FileStatusTextbox.Multiline = true;
            this.FileStatusTextbox.Name = "FileStatusTextbox";
            this.FileStatusTextbox.ReadOnly = true;
            this.FileStatusTextbox.Size = new System.Drawing.Size(587, 92);
            this.FileStatusTextbox.TabIndex = 11;
            // 
            // StartCopy
            // 
            this.StartCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StartCopy.Enabled = false;
            this.StartCopy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.StartCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartCopy.Location = new System.Drawing.Point(547, 459);
            this.StartCopy.Name = "StartCopy";
            this.StartCopy.Size = new System.Drawing.Size(107, 23);
            this.StartCopy.TabIndex = 174;
            this.StartCopy.Text = "Create RollBack";
            this.StartCopy.UseVisualStyleBackColor = true;
            this.StartCopy.Click += new System.EventHandler(this.StartCopy_Click);
            // 
            // sndbutton
            // 
            this.sndbutton.LoadTimeout = 10000;
            this.sndbutton.SoundLocation = "";
            this.sndbutton.Tag = null;
            // 
            // StopCopy
            // 
            this.StopCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StopCopy.Enabled = false;
            this.StopCopy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.StopCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopCopy.Location = new System.Drawing.Point(441, 459);
            this.StopCopy.Name = "StopCopy";
            this.StopCopy.Size = new System.Drawing.Size(80, 23);
            this.StopCopy.TabIndex = 175;
            this.StopCopy.Text = "Exit";
            this.StopCopy.UseVisualStyleBackColor = true;
            this.StopCopy.Click += new System.EventHandler(this.StopCopy_Click);
            // 
            // CreateRollBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(688, 494);
            this.Controls.Add(this.StopCopy);
            this.Controls.Add(this.StartCopy);
            this.Controls.Add(this.roundedRectangularGroupBoxWithToolbar1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dragPanelButClose1);
            this.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CreateRollBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateRollBack";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateRollBack_FormClosing);
            this.Load += new System.EventHandler(this.CreateRollBack_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.roundedRectangularGroupBoxWithToolbar1.ResumeLayout(false);
            this.roundedRectangularGroupBoxWithToolbar1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private AldaLia.DragPanel.DragPanelButClose dragPanelButClose1;
        internal System.Windows.Forms.Button BrowseTo;
        internal System.Windows.Forms.TextBox ToPathTextbox;
        private AldaLia.GroupBoxEx.GroupBoxWithChamfer panel3;
        private AldaLia.GroupBoxEx.RoundedRectangularGroupBoxWithToolbar roundedRectangularGroupBoxWithToolbar1;
        private AldaLia.ProgressBarEX.AmazingProgressBarEX ProgressBar1;
        internal System.Windows.Forms.TextBox FileStatusTextbox;
        private AldaLia.LabelEffect.LabelEffect CopyStatusLabel;
        private AldaLia.ProgressBarEX.SpinningProgressEX WorkingBar;
        private AldaLia.LabelEffect.LabelEffect WorkingLabel;
        internal System.Windows.Forms.Button StartCopy;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        private AldaLia.SndButton.SndButton sndbutton;
        internal System.Windows.Forms.Button StopCopy;
    }
}
