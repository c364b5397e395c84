/*
 * Settings dialog for translation through Yandex that edits the key and the source and target
 * language codes. Load copies the stored values into the controls. Each change handler then writes
 * straight into Settings.Default, and FormClosing stores the key once more and calls Save, so
 * nothing reaches disk until the form closes. Both combo boxes hold LanguageCodes with sorting on,
 * so the saved SelectedIndex values refer to the sorted order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AldaLia;
using SSEScript.Class;
using SSEScript.Properties;

namespace SSEScript
{
    public class Translate : Form
    {
        /// <summary>
        /// Class style for a window drop shadow and window style for a minimize box, both added in
        /// CreateParams.
        /// </summary>
        private const int CsDropshadow = 0x00020000;
        private const int WsMinimizebox = 0x20000;

        /// <summary>
        /// The item text is saved as the language string, so each entry is the bare language code.
        /// </summary>
        private static readonly object[] LanguageCodes =
        {
            "af", "am", "ar", "az", "ba", "be", "bg", "bn", "bs", "ca", "ceb", "cs", "cy",
            "da", "de", "el", "en", "eo", "es", "et", "eu", "fa", "fi", "fr", "ga", "gd", "gl",
            "gu", "he", "hi", "hr", "ht", "hu", "hy", "id", "is", "it", "ja", "jv", "ka",
            "kk", "km", "kn", "ko", "ky", "la", "lb", "lo", "lt", "lv", "mg", "mhr", "mi",
            "mk", "ml", "mn", "mr", "mrj", "ms", "mt", "my", "ne", "nl", "no", "pa", "pap", "pl", "pt",
            "ro", "ru", "si", "sk", "sl", "sq", "sr", "su", "sv", "sw", "ta", "te", "tg", "th", "tl", "tr", "tt",
            "udm", "uk", "ur", "uz", "vi", "xh", "yi", "zh"
        };

        private IContainer components;
        private Label labelEx2;
        private CheckBox AutoDetectBox;
        private ComboBox langFromBox;
        private ComboBox LanguageComboBox;
        private Label label1;
        private AldaLia.LJTextBox.LjTextBox YandexKey;
        private Button bntDone;
        private Label label2;
        private Label label3;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private AldaLia.DragPanel.DragPanelButClose dragPanelButClose1;
        private AldaLia.SndButton.SndButton sndbutton;

        public Translate()
        {
            InitializeComponent();
            dragPanelButClose1.TitleText = ProductName + @" -- Translation Settings";
        }

        private void bntClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the settings.
            sndbutton.Play();
            Close();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://translate.yandex.com/developers/keys");
        }

        /// <summary>
        /// Runs on every keystroke, and also when Load or the clear link sets the text.
        /// </summary>
        private void YandexKey_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.Yandex = YandexKey.Text;
        }

        private void Translate_Load(object sender, EventArgs e)
        {
            YandexKey.Text = Settings.Default.Yandex;
            // Setting Checked here raises CheckedChanged, which enables or disables langFromBox to
            // match.
            AutoDetectBox.Checked = Settings.Default.AutoDetectBox;
            if (AutoDetectBox.Checked == false)
                langFromBox.SelectedIndex = Settings.Default.langFromBoxIndex;
            LanguageComboBox.SelectedIndex = Settings.Default.LanguageComboBoxIndex;
        }

        private void Translate_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Yandex = YandexKey.Text;
            Settings.Default.Save();
        }

        private void AutoDetectBox_CheckedChanged(object sender, EventArgs e)
        {
            langFromBox.Enabled = !AutoDetectBox.Checked;
            Settings.Default.AutoDetectBox = AutoDetectBox.Checked;
        }

        private void langFromBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While auto-detect is on, the stored source language is left as it was.
            if (AutoDetectBox.Checked) return;
            Settings.Default.langFromBox = langFromBox.Text;
            Settings.Default.langFromBoxIndex = langFromBox.SelectedIndex;
        }

        private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.LanguageComboBox = LanguageComboBox.Text;
            Settings.Default.LanguageComboBoxIndex = LanguageComboBox.SelectedIndex;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the box raises TextChanged, which blanks the stored key too.
            YandexKey.Clear();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Adds the minimize-box style to this borderless window and the drop-shadow style
                // to its window class.
                cp.Style = cp.Style | WsMinimizebox;
                cp.ClassStyle = cp.ClassStyle | CsDropshadow;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// langFromBox starts disabled and AutoDetectBox starts checked, which is the same state
        /// CheckedChanged would produce.
        /// </summary>
        private void InitializeComponent()
        {
            labelEx2 = new Label();
            AutoDetectBox = new CheckBox();
            langFromBox = new ComboBox();
            LanguageComboBox = new ComboBox();
            label1 = new Label();
            YandexKey = new AldaLia.LJTextBox.LjTextBox();
            bntDone = new Button();
            label2 = new Label();
            label3 = new Label();
            linkLabel1 = new LinkLabel();
            linkLabel2 = new LinkLabel();
            dragPanelButClose1 = new AldaLia.DragPanel.DragPanelButClose();
            sndbutton = new AldaLia.SndButton.SndButton();
            SuspendLayout();
            // 
            // labelEx2
            // 
            labelEx2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelEx2.Location = new Point(411, 155);
            labelEx2.Name = "labelEx2";
            labelEx2.Size = new Size(88, 23);
            labelEx2.TabIndex = 99;
            labelEx2.Text = "Translate To:";
            labelEx2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AutoDetectBox
            // 
            AutoDetectBox.AutoSize = true;
            AutoDetectBox.Checked = true;
            AutoDetectBox.CheckState = CheckState.Checked;
            AutoDetectBox.FlatAppearance.BorderColor = Color.Black;
            AutoDetectBox.FlatAppearance.CheckedBackColor = Color.FromArgb(64, 64, 64);
            AutoDetectBox.FlatAppearance.MouseOverBackColor = Color.FromArgb(75, 75, 75);
            AutoDetectBox.Location = new Point(281, 133);
            AutoDetectBox.Name = "AutoDetectBox";
            AutoDetectBox.Size = new Size(83, 17);
            AutoDetectBox.TabIndex = 98;
            AutoDetectBox.Text = "Auto Detect";
            AutoDetectBox.UseVisualStyleBackColor = true;
            AutoDetectBox.CheckedChanged += AutoDetectBox_CheckedChanged;
            // 
            // langFromBox
            // 
            langFromBox.BackColor = Color.FromArgb(64, 64, 64);
            langFromBox.Enabled = false;
            langFromBox.FlatStyle = FlatStyle.Flat;
            langFromBox.ForeColor = SystemColors.Info;
            langFromBox.FormattingEnabled = true;
            langFromBox.Items.AddRange(LanguageCodes);
            langFromBox.Location = new Point(310, 157);
            langFromBox.Name = "langFromBox";
            langFromBox.Size = new Size(54, 21);
            langFromBox.Sorted = true;
            langFromBox.TabIndex = 97;
            langFromBox.SelectedIndexChanged += langFromBox_SelectedIndexChanged;
            // 
            // LanguageComboBox
            // 
            LanguageComboBox.BackColor = Color.FromArgb(64, 64, 64);
            LanguageComboBox.FlatStyle = FlatStyle.Flat;
            LanguageComboBox.ForeColor = SystemColors.Info;
            LanguageComboBox.FormattingEnabled = true;
            LanguageComboBox.Items.AddRange(LanguageCodes);
            LanguageComboBox.Location = new Point(505, 157);
            LanguageComboBox.Name = "LanguageComboBox";
            LanguageComboBox.Size = new Size(54, 21);
            LanguageComboBox.Sorted = true;
            LanguageComboBox.TabIndex = 96;
            LanguageComboBox.SelectedIndexChanged += LanguageComboBox_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(197, 155);
            label1.Name = "label1";
            label1.Size = new Size(107, 23);
            label1.TabIndex = 100;
            label1.Text = "Translate From:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // YandexKey
            // 
            YandexKey.BackColor = Color.FromArgb(64, 64, 64);
            YandexKey.Location = new Point(74, 101);
            YandexKey.Name = "YandexKey";
            YandexKey.PlaceholderText = "Enter Yandex key here";
            YandexKey.PlaceholderTextColor = Color.Silver;
            YandexKey.Size = new Size(485, 20);
            YandexKey.TabIndex = 101;
            YandexKey.TextColor = SystemColors.Menu;
            YandexKey.TextChanged += YandexKey_TextChanged;
            // 
            // bntDone
            // 
            bntDone.Cursor = Cursors.Hand;
            bntDone.FlatAppearance.BorderColor = Color.Black;
            bntDone.FlatAppearance.MouseOverBackColor = Color.FromArgb(75, 75, 75);
            bntDone.FlatStyle = FlatStyle.Flat;
            bntDone.Location = new Point(543, 202);
            bntDone.Name = "bntDone";
            bntDone.Size = new Size(75, 23);
            bntDone.TabIndex = 102;
            bntDone.Text = "Done";
            bntDone.UseVisualStyleBackColor = true;
            bntDone.Click += bntClose_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(72, 55);
            label2.Name = "label2";
            label2.Size = new Size(452, 17);
            label2.TabIndex = 103;
            label2.Text = "Note if you don't have key then you won't be able to use the translation API.";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(72, 72);
            label3.Name = "label3";
            label3.Size = new Size(303, 17);
            label3.TabIndex = 104;
            label3.Text = "If you don't have a key you can get one free there:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.LinkColor = Color.Yellow;
            linkLabel1.Location = new Point(333, 74);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(107, 13);
            linkLabel1.TabIndex = 105;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Get Yandex key here";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.LinkColor = Color.Yellow;
            linkLabel2.Location = new Point(72, 124);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(54, 13);
            linkLabel2.TabIndex = 106;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "Clear key ";
            linkLabel2.LinkClicked += linkLabel2_LinkClicked;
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
            dragPanelButClose1.Size = new Size(630, 50);
            dragPanelButClose1.TabIndex = 107;
            dragPanelButClose1.TitleFont = new Font("Microsoft YaHei", 14F, FontStyle.Bold);
            dragPanelButClose1.TitleShadowColor = Color.FromArgb(0, 0, 0);
            dragPanelButClose1.TitleShadowOffset = new Point(5, 5);
            dragPanelButClose1.TitleText = "";
            dragPanelButClose1.TitleTextColor = Color.FromArgb(128, 128, 128);
            // 
            // sndbutton
            // 
            sndbutton.LoadTimeout = 10000;
            sndbutton.SoundLocation = "";
            sndbutton.Tag = null;
            // 
            // Translate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(630, 237);
            Controls.Add(dragPanelButClose1);
            Controls.Add(linkLabel2);
            Controls.Add(linkLabel1);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(bntDone);
            Controls.Add(YandexKey);
            Controls.Add(label1);
            Controls.Add(labelEx2);
            Controls.Add(AutoDetectBox);
            Controls.Add(langFromBox);
            Controls.Add(LanguageComboBox);
            ForeColor = SystemColors.ButtonHighlight;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Translate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form2";
            FormClosing += Translate_FormClosing;
            Load += Translate_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
