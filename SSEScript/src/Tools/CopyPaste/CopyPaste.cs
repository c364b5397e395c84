/*
 * A borderless, always-on-top window that keeps a clipboard history: a half-second timer polls the
 * clipboard and adds new text or images to a list box, and clicking an entry puts it back on the
 * clipboard. Dragging the top bar moves the window, while the form's own mouse handlers share drag
 * and resize flags that are set by hovering near an edge and acted on while the button is held. A
 * left click on the tray icon slides the window up at the right edge of the working area, and Hide
 * slides it back down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using AldaLia.LJErrorLog;
using SSEScript.Properties;
using static System.Windows.Forms.Cursors;

namespace SSEScript.Tools.CopyPaste
{
    public class CopyPaste : Form
    {
        /// <summary>
        /// CS_DROPSHADOW window class style; CreateParams ORs it in so the borderless window still
        /// casts a shadow.
        /// </summary>
        private const int CsDropshadow = 0x00020000;
        /// <summary>
        /// Offset from the cursor to the window's top-left corner in screen coordinates, set when
        /// the top bar is pressed and added back on each move.
        /// </summary>
        private Point _mOffset;
        private Point _mPos;
        private bool _dragging;
        private bool _resizing;
        private bool _resizingUp;
        private bool _resizingDown;
        private bool _resizingLeft;
        private bool _resizingRight;
        /// <summary>
        /// Width in pixels of the band along each edge where hovering selects a resize direction.
        /// </summary>
        private const int Border = 10;
        /// <summary>
        /// Bounds snapshot taken when a resize starts, so each resize step is computed from the
        /// start bounds and the cursor alone.
        /// </summary>
        private Size _previousSize;
        private Point _previousLocation;
        /// <summary>
        /// Cursor position inside the form when the button went down; moves and resizes keep this
        /// grabbed point under the cursor.
        /// </summary>
        private Point _offset;
        private int _workingAreaWidth;
        private int _workingAreaHeight;
        private IContainer components;
        private Panel controlBar;
        private Label title;
        private PictureBox iconBox;
        private PictureBox pictureBox1;
        private LinkLabel linkLabelClear;
        private Label label1;
        private ListBox listBox1;
        private Label label2;
        public TrackBar trackBar1;
        private Button btHide;
        private Timer timer1;
        private Timer tmrSlideIn;
        private Timer tmrSlideOut;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem removeToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        private AldaLia.SndButton.SndButton sndbutton;

        /// <summary>
        /// Releases the current clipboard bitmap and the designer container, which owns the timers,
        /// context menu and tray icon; other bitmaps in the list are not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BmpClipCurrent?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override CreateParams CreateParams {
            get {
                var cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CsDropshadow;
                return cp;
            }
        }

        /// <summary>
        /// Example: a window at (100,100) and a cursor at (130,110) give an offset of (-30,-10);
        /// moving the cursor to (200,150) then places the window at (170,140).
        /// </summary>
        private void controlBar_MouseDown(object sender, MouseEventArgs e)
        {
            _mOffset = new Point(Location.X - Control.MousePosition.X, Location.Y - Control.MousePosition.Y);
        }

        /// <summary>
        /// Moves only while the left button is held; the title label is wired to the same handlers,
        /// so it drags the window too.
        /// </summary>
        private void controlBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _mPos = Control.MousePosition;
            _mPos.Offset(_mOffset.X, _mOffset.Y);
            Location = _mPos;
        }

        /// <summary>
        /// The press decides the mode: if an earlier hover set _resizing, the bounds are saved for
        /// a resize, otherwise MouseMove will move the window.
        /// </summary>
        private void CopyPaste_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true;
            _offset = e.Location;
            if (!_resizing) return;
            _previousSize = Size;
            _previousLocation = Location;
        }

        /// <summary>
        /// Clearing every flag makes the next MouseMove rerun the edge hover test from scratch.
        /// </summary>
        private void CopyPaste_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
            _resizing = false;
            _resizingUp = false;
            _resizingDown = false;
            _resizingLeft = false;
            _resizingRight = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// While the button is held, this applies a resize or a move; otherwise it runs the hover
        /// test that sets the direction flags and the cursor for the next press. Left and right are
        /// tested before top and bottom, so corners are handled inside the side branches. The form
        /// only receives these events where no child control covers it.
        /// </summary>
        private void CopyPaste_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                if (_resizing)
                {
                    // Left edge example: window at X=100 with width 300, grabbed at offset.X 5; a
                    // cursor at 80 gives width 100+300-80+5=325 and X=400-325=75, so the right
                    // edge stays at 400.
                    var position = PointToScreen(e.Location);
                    if (_resizingLeft)
                    {
                        if (_resizingUp)
                        {
                            Width = _previousLocation.X + _previousSize.Width - position.X + _offset.X;
                            Height = _previousLocation.Y + _previousSize.Height - position.Y + _offset.Y;
                            Location = new Point(_previousLocation.X + _previousSize.Width - Width,
                                _previousLocation.Y + _previousSize.Height - Height);
                            return;
                        }
                        if (_resizingDown)
                        {
                            Width = _previousLocation.X + _previousSize.Width - position.X + _offset.X;
                            Height = position.Y - _previousLocation.Y + _previousSize.Height - _offset.Y;
                            Location = new Point(_previousLocation.X + _previousSize.Width - Width,
                                _previousLocation.Y);
                            return;
                        }
                        Width = _previousLocation.X + _previousSize.Width - position.X + _offset.X;
                        Location = new Point(_previousLocation.X + _previousSize.Width - Width, _previousLocation.Y);
                    }
                    else if (_resizingRight)
                    {
                        if (_resizingUp)
                        {
                            // Right edge example: X=100, width 300, grabbed at offset.X 295; a
                            // cursor at 420 gives width 420-100+300-295=325, which keeps the
                            // cursor 5 px inside the new right edge at 425.
                            Width = position.X - _previousLocation.X + _previousSize.Width - _offset.X;
                            Height = _previousLocation.Y + _previousSize.Height - position.Y + _offset.Y;
                            Location = new Point(_previousLocation.X,
                                _previousLocation.Y + _previousSize.Height - Height);
                            return;
                        }
                        if (_resizingDown)
                        {
                            // The top-left corner is the anchor here, so only the size changes and
                            // Location is left alone.
                            Width = position.X - _previousLocation.X + _previousSize.Width - _offset.X;
                            Height = position.Y - _previousLocation.Y + _previousSize.Height - _offset.Y;
                            return;
                        }
                        Width = position.X - _previousLocation.X + _previousSize.Width - _offset.X;
                    }
                    else if (_resizingUp)
                    {
                        Height = _previousLocation.Y + _previousSize.Height - position.Y + _offset.Y;
                        Location = new Point(_previousLocation.X, _previousLocation.Y + _previousSize.Height - Height);

                    }
                    else if (_resizingDown)
                    {
                        Height = position.Y - _previousLocation.Y + _previousSize.Height - _offset.Y;
                    }
                }
                else
                {
                    // Plain move: places the window so the point grabbed at _offset stays under
                    // the cursor.
                    var position = PointToScreen(e.Location);
                    Location = new Point(position.X - _offset.X, position.Y - _offset.Y);
                }
            }
            else if (e.X <= Border)
            {
                _resizing = true;
                _resizingUp = false;
                _resizingDown = false;
                _resizingLeft = true;
                _resizingRight = false;
                // Within Border of the top or bottom, the left band gives diagonal cursors, NWSE
                // for top-left and NESW for bottom-left; on the right side the two are swapped.
                if (e.Y <= Border)
                {
                    Cursor = SizeNWSE;
                    _resizingUp = true;
                }
                else if (e.Y >= Height - Border)
                {
                    Cursor = SizeNESW;
                    _resizingDown = true;
                }
                else
                {
                    Cursor = SizeWE;
                }
            }
            else if (e.X >= Width - Border)
            {
                _resizing = true;
                _resizingUp = false;
                _resizingDown = false;
                _resizingLeft = false;
                _resizingRight = true;
                if (e.Y <= Border)
                {
                    Cursor = SizeNESW;
                    _resizingUp = true;
                }
                else if (e.Y >= Height - Border)
                {
                    Cursor = SizeNWSE;
                    _resizingDown = true;
                }
                else
                {
                    Cursor = SizeWE;
                }
            }
            else if (e.Y <= Border)
            {
                _resizing = true;
                _resizingUp = true;
                _resizingLeft = false;
                _resizingRight = false;
                Cursor = SizeNS;
            }
            else if (e.Y >= Height - Border)
            {
                _resizing = true;
                _resizingDown = true;
                _resizingLeft = false;
                _resizingRight = false;
                Cursor = SizeNS;
            }
            else
            {
                Cursor = Cursors.Default;
                _resizing = false;
                _resizingUp = false;
                _resizingDown = false;
                _resizingLeft = false;
                _resizingRight = false;
            }
        }

        /// <summary>
        /// Last bitmap added from the clipboard or put back on it; while it is null, the first
        /// image seen is added without a duplicate scan.
        /// </summary>
        private Bitmap BmpClipCurrent { get; set; }
        /// <summary>
        /// Last text seen or put back; the poll skips text equal to it, so the same copy is not
        /// re-added on every tick.
        /// </summary>
        private string _strClipCurrent = string.Empty;
        public CopyPaste()
        {
            InitializeComponent();
        }

        // Set your transparency for the copy history
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The slider runs from 0 to 100 (Maximum is set in InitializeComponent), so a value of
            // 60 gives opacity 0.6; the value is saved at once so Load can restore it.
            var opacity = trackBar1.Value / 100d;
            Settings.Default.track = opacity;
            Opacity = opacity;
            label2.Text = (Opacity * 100d) + "%";
            Settings.Default.Save();
        }

        private void CopyPaste_Load(object sender, EventArgs e)
        {
            // The working area is read once here, and the slide timers keep using these values
            // afterwards.
            _workingAreaWidth = Screen.GetWorkingArea(this).Width;
            _workingAreaHeight = Screen.GetWorkingArea(this).Height;
            Opacity = Settings.Default.track;

            // Starts the half-second poll and runs one poll at once, so the current clipboard
            // contents appear immediately.
            timer1.Enabled = true;
            AddToList();
            sndbutton.Stream = Settings.Default.checkBoxSoundEffect ? Resources.clickerx : Resources.Void;
        }

        /// <summary>
        /// Text and images are handled in separate try blocks, so a failure reading one kind is
        /// logged and the other kind is still checked.
        /// </summary>
        private void AddToList()
        {
            var isClipImage = true;
            //------------------------------------------------------------------
            // Handle clipboard text data
            //------------------------------------------------------------------
            try
            {
                var iData1 = Clipboard.GetDataObject();
                if (iData1 != null &&
                    iData1.GetDataPresent(DataFormats.Text))
                {
                    var iData = Clipboard.GetDataObject();
                    if (iData != null)
                    {
                        var str = iData.GetData(DataFormats.Text).ToString();
                        // Text is added only when it differs from the last seen text and is not
                        // already listed, so re-copying an existing entry adds nothing.
                        if (str != _strClipCurrent && !listBox1.Items.Contains(str))
                        {
                            listBox1.Items.Add(str);
                            _strClipCurrent = str;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }

            //------------------------------------------------------------------
            // Handle clipboard image data
            //------------------------------------------------------------------
            try
            {
                var iData1 = Clipboard.GetDataObject();
                if (iData1 != null &&
                    iData1.GetDataPresent(DataFormats.Bitmap))
                {
                    var clipImage = (Bitmap)Clipboard.GetImage();
                    // With no earlier bitmap, the scan is skipped and a non-null image is added
                    // directly.
                    if (BmpClipCurrent != null)
                    {
                        // --- Check if item is not already present a in the listbox
                        foreach (var item in listBox1.Items)
                        {
                            // Entries are matched by type name, so only bitmaps are compared; each
                            // comparison encodes and hashes both images, so this cost grows with
                            // the list on every tick.
                            if ((item.GetType().ToString() == "System.Drawing.Bitmap") && CompareBitmaps(clipImage, (Bitmap)item))
                            { isClipImage = false; }
                        }

                        // The return exits the whole method. It is the last step, so nothing is
                        // skipped. A duplicate is disposed, as nothing keeps it.
                        if (!isClipImage || clipImage == null)
                        {
                            clipImage?.Dispose();
                            return;
                        }
                        listBox1.Items.Add(clipImage);
                        BmpClipCurrent = clipImage;

                    }
                    else if (clipImage != null)
                    {
                        listBox1.Items.Add(clipImage);
                        BmpClipCurrent = clipImage;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        /// <summary>
        /// Returns false only for differing sizes or differing hash bytes; if encoding or hashing
        /// throws, or an encoded array is null, the pair counts as equal.
        /// </summary>
        public static bool CompareBitmaps(Bitmap bmp1, Bitmap bmp2)
        {
            // Check size
            if (bmp1.Size != bmp2.Size)
                return false;

            try
            {
                var converter = new ImageConverter();
                // ImageConverter serialises the image into an encoded byte array.
                var firstImage = (byte[])converter.ConvertTo(bmp1, typeof(byte[]));
                var secondImage = (byte[])converter.ConvertTo(bmp2, typeof(byte[]));

                var hasher = new SHA256Managed();
                if (firstImage != null)
                {
                    var firstShaData = hasher.ComputeHash(firstImage);
                    if (secondImage != null)
                    {
                        var secondShaData = hasher.ComputeHash(secondImage);

                        for (var i = 0; i < firstShaData.Length && i < secondShaData.Length; i++)
                        {
                            if (firstShaData[i] != secondShaData[i])
                                return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
            return true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            AddToList();
        }

        /// <summary>
        /// Each tick moves the window 20 px up and onto the right edge until its bottom is at least
        /// 50 px above the working area's bottom, then focuses the list. Example: a working height
        /// of 1040 and a Height of 601 stop once Y is 389 or less; a window already higher stops on
        /// the first tick without moving.
        /// </summary>
        private void tmrSlideIn_Tick(object sender, EventArgs e)
        {
            var y = Location.Y;
            if (y > _workingAreaHeight - Height - 50)
            {
                Location = new Point(_workingAreaWidth - Width, y - 20);
            }
            else
            {
                tmrSlideIn.Stop();
                tmrSlideIn.Enabled = false;
                if (!listBox1.Focused)
                {
                    listBox1.Focus();
                }
            }
        }

        /// <summary>
        /// Moves 20 px down per tick until the top is at least 30 px below the working area's
        /// bottom, e.g. Y 1070 for a height of 1040; the window is moved, not hidden.
        /// </summary>
        private void tmrSlideOut_Tick(object sender, EventArgs e)
        {
            var y = Location.Y;
            if (y < _workingAreaHeight +30)
            {
                Location = new Point(_workingAreaWidth - Width, y + 20);
            }
            else
            {
                tmrSlideOut.Stop();
                tmrSlideOut.Enabled = false;
            }
        }

        private void btHide_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            listBox1.SelectedIndex = -1;
            tmrSlideOut.Enabled = true;
        }

        // Clear the history
        private void linkLabelClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            sndbutton.Play();
            // Bitmaps are disposed before clearing; _strClipCurrent keeps the last text, so text
            // still on the clipboard is not re-added by the next poll.
            foreach (var item in listBox1.Items) (item as Bitmap)?.Dispose();
            listBox1.Items.Clear();
        }

        // Remove only item selected
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sndbutton.Play();
            if (listBox1.SelectedIndex >= 0)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }

        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // --- Select item by right-click
            if (e.Button == MouseButtons.Right)
            {
                // Right-click selects the entry under the cursor so the context menu's Remove acts
                // on it; over empty space IndexFromPoint returns -1, which clears the selection
                // and makes Remove do nothing.
                listBox1.SelectedIndex = listBox1.IndexFromPoint(e.Location);
            }
        }

        private void listBox1_Click(object sender, EventArgs e)
        {
            sndbutton.Play();

            try
            {
                if (listBox1.SelectedItems.Count > 0)
                {
                    //------------------------------------------------------------------
                    // Handle String 
                    //------------------------------------------------------------------
                    if (listBox1.SelectedItem.GetType().ToString() == "System.String")
                    {
                        var myStr = listBox1.SelectedItem.ToString();
                        // Updating _strClipCurrent before setting the clipboard keeps the next
                        // poll from treating this text as new.
                        if (myStr != _strClipCurrent)
                        {
                            _strClipCurrent = myStr;
                            Clipboard.SetDataObject(myStr);
                            if (!listBox1.Items.Contains(_strClipCurrent))
                            {
                                listBox1.Items.Add(_strClipCurrent);
                            }
                        }
                    }

                    //------------------------------------------------------------------
                    // Handle Bitmap
                    //------------------------------------------------------------------
                    if (listBox1.SelectedItem.GetType().ToString() == "System.Drawing.Bitmap")
                    {
                        var selItem = (Bitmap)listBox1.SelectedItem;
                        BmpClipCurrent = selItem;
                        // Passing true asks the clipboard to keep the data after the application
                        // exits; the next poll finds it equal to the listed bitmap and adds
                        // nothing.
                        Clipboard.SetDataObject(selItem, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            tmrSlideIn.Enabled = true;
        }

        /// <summary>
        /// Designer layout: timer1 polls every 500 ms, the slide timers tick at 1 ms, and the
        /// slider runs from 0 to 100 starting at 60.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(CopyPaste));
            linkLabelClear = new LinkLabel();
            label1 = new Label();
            listBox1 = new ListBox();
            contextMenuStrip2 = new ContextMenuStrip(components);
            removeToolStripMenuItem = new ToolStripMenuItem();
            label2 = new Label();
            trackBar1 = new TrackBar();
            pictureBox1 = new PictureBox();
            controlBar = new Panel();
            title = new Label();
            iconBox = new PictureBox();
            btHide = new Button();
            timer1 = new Timer(components);
            tmrSlideIn = new Timer(components);
            tmrSlideOut = new Timer(components);
            notifyIcon1 = new NotifyIcon(components);
            sndbutton = new AldaLia.SndButton.SndButton();
            contextMenuStrip2.SuspendLayout();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            controlBar.SuspendLayout();
            ((ISupportInitialize)iconBox).BeginInit();
            SuspendLayout();
            // 
            // linkLabelClear
            // 
            linkLabelClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            linkLabelClear.AutoSize = true;
            linkLabelClear.ForeColor = SystemColors.ButtonHighlight;
            linkLabelClear.Location = new Point(236, 419);
            linkLabelClear.Name = "linkLabelClear";
            linkLabelClear.Size = new Size(44, 13);
            linkLabelClear.TabIndex = 97;
            linkLabelClear.TabStop = true;
            linkLabelClear.Text = "Clear all";
            linkLabelClear.LinkClicked += linkLabelClear_LinkClicked;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom;
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ButtonHighlight;
            label1.Location = new Point(94, 457);
            label1.Name = "label1";
            label1.Size = new Size(72, 13);
            label1.TabIndex = 98;
            label1.Text = "Transparency";
            // 
            // listBox1
            // 
            listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBox1.ContextMenuStrip = contextMenuStrip2;
            listBox1.Cursor = Cursors.Hand;
            listBox1.FormattingEnabled = true;
            listBox1.HorizontalScrollbar = true;
            listBox1.Location = new Point(20, 85);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(260, 329);
            listBox1.TabIndex = 96;
            listBox1.Click += listBox1_Click;
            listBox1.MouseDown += listBox1_MouseDown;
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] { removeToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new Size(118, 26);
            // 
            // removeToolStripMenuItem
            // 
            removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            removeToolStripMenuItem.Size = new Size(117, 22);
            removeToolStripMenuItem.Text = "Remove";
            removeToolStripMenuItem.Click += removeToolStripMenuItem_Click;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom;
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ButtonHighlight;
            label2.Location = new Point(172, 457);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 100;
            label2.Text = "label2";
            // 
            // trackBar1
            // 
            trackBar1.Anchor = AnchorStyles.Bottom;
            trackBar1.Location = new Point(20, 473);
            trackBar1.Maximum = 100;
            trackBar1.Name = "trackBar1";
            trackBar1.RightToLeftLayout = true;
            trackBar1.Size = new Size(260, 45);
            trackBar1.SmallChange = 10;
            trackBar1.TabIndex = 95;
            trackBar1.Value = 60;
            trackBar1.Scroll += trackBar1_Scroll;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top;
            pictureBox1.BackgroundImage = Resources.Image1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            pictureBox1.Location = new Point(20, 54);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(260, 33);
            pictureBox1.TabIndex = 99;
            pictureBox1.TabStop = false;
            // 
            // controlBar
            // 
            controlBar.BackColor = Color.FromArgb(64, 64, 64);
            controlBar.BackgroundImage = (Image)resources.GetObject("controlBar.BackgroundImage");
            controlBar.BackgroundImageLayout = ImageLayout.Stretch;
            controlBar.Controls.Add(title);
            controlBar.Controls.Add(iconBox);
            controlBar.Cursor = Cursors.Hand;
            controlBar.Dock = DockStyle.Top;
            controlBar.Location = new Point(0, 0);
            controlBar.Name = "controlBar";
            controlBar.Size = new Size(300, 47);
            controlBar.TabIndex = 94;
            controlBar.MouseDown += controlBar_MouseDown;
            controlBar.MouseMove += controlBar_MouseMove;
            // 
            // title
            // 
            title.Anchor = AnchorStyles.Top;
            title.AutoSize = true;
            title.BackColor = Color.Transparent;
            title.Cursor = Cursors.Hand;
            title.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            title.ForeColor = Color.Gray;
            title.Location = new Point(64, 15);
            title.Name = "title";
            title.Size = new Size(198, 19);
            title.TabIndex = 116;
            title.Text = "AldaLia CopyAndPaste";
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.MouseDown += controlBar_MouseDown;
            title.MouseMove += controlBar_MouseMove;
            // 
            // iconBox
            // 
            iconBox.BackgroundImage = Resources.LogoBlanc;
            iconBox.BackgroundImageLayout = ImageLayout.Zoom;
            iconBox.Cursor = Cursors.Hand;
            iconBox.Location = new Point(0, 5);
            iconBox.Name = "iconBox";
            iconBox.Size = new Size(47, 39);
            iconBox.TabIndex = 115;
            iconBox.TabStop = false;
            // 
            // btHide
            // 
            btHide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btHide.BackColor = Color.Silver;
            btHide.FlatAppearance.BorderSize = 0;
            btHide.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            btHide.FlatStyle = FlatStyle.Flat;
            btHide.Location = new Point(205, 566);
            btHide.Name = "btHide";
            btHide.Size = new Size(75, 23);
            btHide.TabIndex = 105;
            btHide.Text = "Hide";
            btHide.UseVisualStyleBackColor = false;
            btHide.Click += btHide_Click;
            // 
            // timer1
            // 
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            // 
            // tmrSlideIn
            // 
            tmrSlideIn.Interval = 1;
            tmrSlideIn.Tick += tmrSlideIn_Tick;
            // 
            // tmrSlideOut
            // 
            tmrSlideOut.Interval = 1;
            tmrSlideOut.Tick += tmrSlideOut_Tick;
            // 
            // notifyIcon1
            // 
            notifyIcon1.Icon = (Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "AldaLia CopyAndPaste Manager";
            notifyIcon1.Visible = true;
            notifyIcon1.MouseClick += notifyIcon1_MouseClick;
            // 
            // sndbutton
            // 
            sndbutton.LoadTimeout = 10000;
            sndbutton.SoundLocation = "";
            sndbutton.Tag = null;
            // 
            // CopyPaste
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(300, 601);
            ControlBox = false;
            Controls.Add(btHide);
            Controls.Add(pictureBox1);
            Controls.Add(linkLabelClear);
            Controls.Add(label1);
            Controls.Add(listBox1);
            Controls.Add(label2);
            Controls.Add(trackBar1);
            Controls.Add(controlBar);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "CopyPaste";
            StartPosition = FormStartPosition.CenterScreen;
            Text = ".";
            TopMost = true;
            Load += CopyPaste_Load;
            MouseDown += CopyPaste_MouseDown;
            MouseMove += CopyPaste_MouseMove;
            MouseUp += CopyPaste_MouseUp;
            contextMenuStrip2.ResumeLayout(false);
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            controlBar.ResumeLayout(false);
            controlBar.PerformLayout();
            ((ISupportInitialize)iconBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// One error log shared by every instance; each catch block in this form writes to it
        /// instead of showing the error.
        /// </summary>
        private static readonly ErrorLog Logger = new ErrorLog();
    }
}
