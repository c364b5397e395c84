/*
 * A borderless, always-on-top dialog that lists editor keyboard shortcuts. When the form loads,
 * each entry of HotKeys is appended as a bulleted line to a multiline text box, and the header
 * panel's title is built from the product name. The Done button calls Play on sndbutton and then
 * closes the form. A drop-shadow flag is added to the window class style through CreateParams,
 * which is read when the window handle is created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SSEScript
{
    public class Legend : Form
    {
        /// <summary>
        /// Window class style bit that the CreateParams override ORs into ClassStyle.
        /// </summary>
        private const int CS_DROPSHADOW = 0x20000;

        private IContainer components;
        private Button buttonNew;
        private TextBox textBox1;
        private AldaLia.ControlPanel.ControlPanel controlPanel1;
        private AldaLia.ControlPanel.ControlPanelButtons controlPanelButtons1;
        private AldaLia.SndButton.SndButton sndbutton;

        //Adds a drop shadow to the borderless form
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps whatever class styles the base form already supplies and only adds
                // the shadow bit.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// Array order is the display order. Most entries come from resources, but the Ctrl+D line
        /// is a literal, so it does not change with the resource strings.
        /// </summary>
        string[] HotKeys = new string[]
   {
            Strings.en_US.Resource1.LeftRightUpDownHomeEndPageUpPageDownMovesC,
            Strings.en_US.Resource1.ShiftLeftRightUpDownHomeEndPageUpPageDownM,
            Strings.en_US.Resource1.CtrlFCtrlHShowsFindAndReplaceDialogs,
            Strings.en_US.Resource1.F3FindNext,
            Strings.en_US.Resource1.CtrlGShowsGoToDialog,
            Strings.en_US.Resource1.CtrlCVXStandardClipboardOperations,
            Strings.en_US.Resource1.CtrlASelectsAllText,
            Strings.en_US.Resource1.CtrlZAltBackspaceCtrlRUndoRedoOpertions,
            Strings.en_US.Resource1.TabShiftTabIncreaseDecreaseLeftIndentOfSel,
            Strings.en_US.Resource1.CtrlHomeCtrlEndGoToFirstLastCharOfTheText,
            Strings.en_US.Resource1.ShiftCtrlHomeShiftCtrlEndGoToFirstLastChar,
            Strings.en_US.Resource1.CtrlLeftCtrlRightGoWordLeftRight,
            Strings.en_US.Resource1.ShiftCtrlLeftShiftCtrlRightGoWordLeftRight,
            Strings.en_US.Resource1.CtrlShiftCtrlBackwardForwardNavigation,
            Strings.en_US.Resource1.CtrlUShiftCtrlUConvertsSelectedTextToUpper,
            Strings.en_US.Resource1.CtrlShiftCInsertsRemovesCommentPrefixInSel,
            Strings.en_US.Resource1.InsSwitchesBetweenInsertModeAndOverwriteMo,
            Strings.en_US.Resource1.CtrlBackspaceCtrlDelRemoveWordLeftRight,
            Strings.en_US.Resource1.AltMouseAltShiftUpDownRightLeftEnablesColu,
            Strings.en_US.Resource1.AltUpAltDownMovesSelectedLinesUpDown,
            Strings.en_US.Resource1.ShiftDelRemovesCurrentLine,
            Strings.en_US.Resource1.CtrlBCtrlShiftBCtrlNCtrlShiftNAddRemovesAn,
            Strings.en_US.Resource1.EscClosesAllOpenedTooltipsMenusAndHints,
            Strings.en_US.Resource1.CtrlWheelZooming,
            Strings.en_US.Resource1.CtrlMCtrlEStartStopMacroRecordingExecuting,
            Strings.en_US.Resource1.AltFCharFindsNearestChar,
            Strings.en_US.Resource1.CtrlUpDownScrollsUpDown,
            Strings.en_US.Resource1.CtrlNumpadPlusNumpadMinus0ZoomInZoomOutNoZ,
            "Ctrl+D - Duplicate Line",
            Strings.en_US.Resource1.CtrlIForcedAutoIndentCharsOfCurrentLine,
   };
        public Legend()
        {
            InitializeComponent();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            this.Close();
        }

        private void Legend_Load(object sender, EventArgs e)
        {
            foreach (string legend in HotKeys)
            {
                // AppendText adds after any existing text, and every entry ends with a newline, so
                // the last line is also followed by a newline.
                textBox1.AppendText("◦    " + legend + Environment.NewLine);

                // The title is set only inside the loop, so an empty HotKeys leaves the empty
                // title from InitializeComponent.
                controlPanel1.TitleText = this.ProductName + "  - Hot-Keys Legend";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The shown code never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No system title bar is shown because ControlBox is false and FormBorderStyle is None, so
        /// controlPanel1, docked to the top, serves as the header. Its buttons are anchored
        /// top-right, so they follow the right edge if the width changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNew = new Button();
            this.textBox1 = new TextBox();
            this.controlPanel1 = new AldaLia.ControlPanel.ControlPanel();
            this.controlPanelButtons1 = new AldaLia.ControlPanel.ControlPanelButtons();
            this.sndbutton = new AldaLia.SndButton.SndButton();
            this.controlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = AnchorStyles.Top;
            this.buttonNew.BackColor = Color.Green;
            this.buttonNew.Cursor = Cursors.Hand;
            this.buttonNew.FlatAppearance.BorderSize = 0;
            this.buttonNew.FlatAppearance.MouseOverBackColor = Color.Lime;
            this.buttonNew.FlatStyle = FlatStyle.Flat;
            this.buttonNew.ForeColor = SystemColors.ButtonHighlight;
            this.buttonNew.Location = new Point(646, 450);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new Size(75, 23);
            this.buttonNew.TabIndex = 113;
            this.buttonNew.Text = Strings.en_US.Resource1.Done3;
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(64, 64, 64);
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.ForeColor = SystemColors.Window;
            this.textBox1.Location = new Point(90, 53);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(559, 391);
            this.textBox1.TabIndex = 114;
            // 
            // controlPanel1
            // 
            this.controlPanel1.Controls.Add(this.controlPanelButtons1);
            this.controlPanel1.Dock = DockStyle.Top;
            this.controlPanel1.Location = new Point(0, 0);
            this.controlPanel1.Name = "controlPanel1";
            this.controlPanel1.PanelLineColor = Color.DarkRed;
            this.controlPanel1.PanelLineSize = 2;
            this.controlPanel1.Shadow = true;
            this.controlPanel1.Size = new Size(746, 47);
            this.controlPanel1.TabIndex = 115;
            this.controlPanel1.TitleFont = new Font("Microsoft YaHei", 14F, FontStyle.Bold);
            this.controlPanel1.TitleLocation = new Point(100, 5);
            this.controlPanel1.TitleShadowColor = Color.FromArgb(0, 0, 0);
            this.controlPanel1.TitleShadowOffset = new Point(5, 5);
            this.controlPanel1.TitleText = "";
            this.controlPanel1.TitleTextColor = Color.FromArgb(192, 192, 192);
            // 
            // controlPanelButtons1
            // 
            this.controlPanelButtons1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.controlPanelButtons1.ButtonBackColor = Color.FromArgb(64, 64, 64);
            this.controlPanelButtons1.ButtonMouseDownColor = Color.FromArgb(255, 234, 165);
            this.controlPanelButtons1.ButtonMouseHoverColor = Color.FromArgb(80, 80, 80);
            this.controlPanelButtons1.Location = new Point(646, 5);
            this.controlPanelButtons1.Name = "controlPanelButtons1";
            this.controlPanelButtons1.Size = new Size(97, 33);
            this.controlPanelButtons1.TabIndex = 2;
            // 
            // sndbutton
            // 
            this.sndbutton.LoadTimeout = 10000;
            this.sndbutton.SoundLocation = "";
            this.sndbutton.Tag = null;
            // 
            // Legend
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(746, 488);
            this.ControlBox = false;
            this.Controls.Add(this.controlPanel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonNew);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Legend";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.Legend_Load);
            this.controlPanel1.ResumeLayout(false);
            this.controlPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
