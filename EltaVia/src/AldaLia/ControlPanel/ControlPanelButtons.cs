using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaLia.ControlPanel
{
    /// <summary>
    /// The window buttons of a borderless form: minimize, maximize or restore, and close. Each acts
    /// on the form that holds it.
    /// </summary>
    public class ControlPanelButtons : UserControl
    {
        private readonly Button[] _buttons;

        public ControlPanelButtons() : this(true)
        {
        }

        /// <summary>
        /// Without the window buttons only the close button is made.
        /// </summary>
        internal ControlPanelButtons(bool windowButtons)
        {
            var close = MakeButton("X", (s, e) => FindForm()?.Close());
            _buttons = windowButtons
                ? new[]
                {
                    MakeButton("_", (s, e) => FindForm().WindowState = FormWindowState.Minimized),
                    MakeButton("□", (s, e) => FindForm().WindowState = FindForm().WindowState == FormWindowState.Maximized
                        ? FormWindowState.Normal : FormWindowState.Maximized),
                    close
                }
                : new[] { close };
            for (var i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].Location = new Point(i * 32, 0);
                Controls.Add(_buttons[i]);
            }
            Size = new Size(32 * _buttons.Length + 1, 33);
            ButtonBackColor = Color.FromArgb(64, 64, 64);
        }

        public Color ButtonBackColor
        {
            get => BackColor;
            set
            {
                BackColor = value;
                foreach (var b in _buttons) b.BackColor = value;
            }
        }

        public Color ButtonMouseHoverColor
        {
            get => _buttons[0].FlatAppearance.MouseOverBackColor;
            set { foreach (var b in _buttons) b.FlatAppearance.MouseOverBackColor = value; }
        }

        public Color ButtonMouseDownColor
        {
            get => _buttons[0].FlatAppearance.MouseDownBackColor;
            set { foreach (var b in _buttons) b.FlatAppearance.MouseDownBackColor = value; }
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            var b = new Button
            {
                Text = text,
                Size = new Size(32, 32),
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                Cursor = Cursors.Hand,
                TabStop = false
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += click;
            return b;
        }
    }
}
