/*
 * Shows a borderless, always-on-top splash window as a layered window. A timer raises the Fade
 * alpha in steps. On each tick, and on each mouse event over a child control, UpdateWindow paints
 * the splash image and the child controls into one bitmap and pushes it to the screen with
 * UpdateLayeredWindow. The public show, close and status methods can be called from any thread,
 * because they re-post themselves to the form's thread with BeginInvoke. ShowSplashScreen runs its
 * own message loop, so it blocks its caller until the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AldaLia.LabelEx;
using SSEScript.Class;
using SSEScript.Properties;
using System.Drawing.Drawing2D;
using AldaLia;
using System.ComponentModel;

namespace SSEScript
{
    public class SplashScreenForm : Form
    {
        /// <summary>
        /// Extended window style that makes the window layered, which UpdateLayeredWindow needs in
        /// order to draw it.
        /// </summary>
        private const int WsExLayered = 0x80000;
        /// <summary>
        /// Stays true until the fade-in reaches full opacity; after that the timer only repaints.
        /// </summary>
        private bool _opening = true;
        /// <summary>
        /// Constant alpha handed to the blend in UpdateWindow. It starts at the byte default of 0,
        /// so the window begins fully transparent.
        /// </summary>
        public byte Fade;

        private IContainer components;
        private Timer timer1;
        private AldaLia.MetroProgressBar metroProgressBar1;
        private AldaLia.LabelEx.LabelEx labelMessage;

        public SplashScreenForm()
        {
            InitializeComponent();
            AddPaintHandlers(this);
            // At 50 ms per tick, Fade goes 0, 10, ... 240 in 24 ticks and jumps to 255 on the
            // 25th, about 1.25 s in all.
            timer1.Interval = 50;
            timer1.Start();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Skipped in the designer, so the form can still be drawn there.
                if (!DesignMode) cp.ExStyle |= WsExLayered;
                return cp;
            }
        }

        public void ShowSplashScreen()
        {
            // When the caller is on another thread, the same method is queued on the form's thread
            // and this call returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
                return;
            }

            Show();
            // Runs a message loop on the calling thread that returns only when the form closes, so
            // this call blocks.
            Application.Run(this);
        }

        public void CloseSplashScreen()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SplashShowCloseDelegate(CloseSplashScreen));
                return;
            }

            Close();
        }

        public void UpdateStatusText(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new StringParameterDelegate(UpdateStatusText), text);
                return;
            }

            labelMessage.Text = text;
        }

        public void UpdateStatusTextWithStatus(string text, TypeOfMessage tom)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new StringParameterWithStatusDelegate(UpdateStatusTextWithStatus), text, tom);
                return;
            }

            // Message types not listed here keep the label's current color.
            switch (tom)
            {
                case TypeOfMessage.Error:
                    labelMessage.ForeColor = Color.Red;
                    break;
                case TypeOfMessage.Warning:
                    labelMessage.ForeColor = Color.Yellow;
                    break;
                case TypeOfMessage.Success:
                    labelMessage.ForeColor = Color.Green;
                    break;
            }

            labelMessage.Text = text;
        }

        private delegate void SplashShowCloseDelegate();

        private delegate void StringParameterDelegate(string text);

        private delegate void StringParameterWithStatusDelegate(string text, TypeOfMessage tom);

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_opening)
            {
                // Capping the check at 240 keeps Fade + 10 at 249 or below, so the byte never
                // wraps. The step after that snaps to 255 and ends the fade.
                if (Fade < 240)
                    Fade += 10;
                else
                {
                    Fade = 255;
                    _opening = false;
                }
            }

            // Runs on every tick, also after the fade ends, so changes in the child controls keep
            // being composited.
            UpdateWindow();
        }

        /// <summary>
        /// Recurses through all descendants. Controls added after the constructor get no handlers.
        /// </summary>
        private void AddPaintHandlers(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.MouseEnter += ctl_Paint;
                c.MouseLeave += ctl_Paint;
                c.MouseDown += ctl_Paint;
                c.MouseUp += ctl_Paint;
                c.MouseMove += ctl_Paint;
                AddPaintHandlers(c);
            }
        }

        /// <summary>
        /// A window shown through UpdateLayeredWindow is not refreshed by normal painting, so
        /// mouse-driven changes in child controls appear only after a new UpdateWindow.
        /// </summary>
        private void ctl_Paint(object sender, EventArgs e)
        {
            UpdateWindow();
        }

        public void UpdateWindow()
        {

            if (IsDisposed || Width <= 0 || Height <= 0) return;

            // Works on a copy of the resource image. Its size, not ClientSize, becomes the window
            // size given to UpdateLayeredWindow.
            using (var bitmap = new Bitmap(Resources.AldaLiaSplash))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    var clientArea = RectangleToScreen(ClientRectangle);
                    // Converts the client rectangle into coordinates relative to the window's
                    // top-left corner, where the bitmap's origin is placed.
                    clientArea.Offset(-Left, -Top);
                    if (ClientSize.Width > 0 && ClientSize.Height > 0)
                        using (var bmp = new Bitmap(DisplayRectangle.Width, DisplayRectangle.Height,
                            System.Drawing.Imaging.PixelFormat.Format32bppPArgb))
                        {
                            // AutoScrollPosition is zero or negative, so subtracting it puts each
                            // control at its scrolled position in bmp.
                            var p = AutoScrollPosition;

                            foreach (Control c in Controls)
                            {
                                var r = c.Bounds;
                                r.Offset(-p.X, -p.Y);
                                c.DrawToBitmap(bmp, r);
                            }

                            g.DrawImage(bmp, new Rectangle(clientArea.Location, ClientSize),
                                new Rectangle(new Point(-p.X, -p.Y), ClientSize), GraphicsUnit.Pixel);
                        }
                }
                var screenDc = NativeMethods.GetDC(IntPtr.Zero);
                var memDc = NativeMethods.CreateCompatibleDC(screenDc);
                // A GDI bitmap with transparent black as its background. It must be deleted below.
                var pImage = bitmap.GetHbitmap(Color.FromArgb(0));
                var pImageOld = NativeMethods.SelectObject(memDc, pImage);
                var blend = new NativeMethods.Blendfunction(Fade);
                var ptWindowScreenPosition = Location;
                var szWindow = bitmap.Size;
                var ptSrc = Point.Empty;
                // Places the window at Location and blends the image using Fade as the alpha
                // value.
                NativeMethods.UpdateLayeredWindow(Handle, screenDc, ref ptWindowScreenPosition, ref szWindow, memDc,
                    ref ptSrc, 0, ref blend, 2);
                // The old object must be reselected first, because a bitmap still selected into a
                // DC cannot be deleted. The remaining calls free the DCs in reverse order of
                // creation.
                NativeMethods.SelectObject(memDc, pImageOld);
                NativeMethods.DeleteObject(pImage);
                NativeMethods.DeleteDC(memDc);
                NativeMethods.ReleaseDC(IntPtr.Zero, screenDc);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only wires the timer's Tick here; the constructor sets the interval and starts the timer
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            timer1 = new Timer(components);
            metroProgressBar1 = new AldaLia.MetroProgressBar();
            labelMessage = new AldaLia.LabelEx.LabelEx();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // metroProgressBar1
            // 
            metroProgressBar1.BackColor = Color.FromArgb(64, 64, 64);
            metroProgressBar1.Location = new Point(42, 209);
            metroProgressBar1.Name = "metroProgressBar1";
            metroProgressBar1.Size = new Size(308, 10);
            metroProgressBar1.TabIndex = 3;
            // 
            // labelMessage
            // 
            labelMessage.BackColor = Color.FromArgb(64, 64, 64);
            labelMessage.BorderColor = Color.White;
            labelMessage.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelMessage.Image = null;
            labelMessage.Location = new Point(42, 165);
            labelMessage.Name = "labelMessage";
            labelMessage.OutlineColor = Color.Teal;
            labelMessage.ShowTextShadow = true;
            labelMessage.Size = new Size(308, 38);
            labelMessage.TabIndex = 4;
            labelMessage.Text = "initializing...";
            labelMessage.TextPatternImage = null;
            // 
            // SplashScreenForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(395, 270);
            Controls.Add(labelMessage);
            Controls.Add(metroProgressBar1);
            DoubleBuffered = true;
            ForeColor = SystemColors.ControlText;
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashScreenForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SplashForm";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
