using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaLia.LJTextBox
{
    /// <summary>
    /// A TextBox that shows PlaceholderText in PlaceholderTextColor while it is empty and has no
    /// focus. Text reads empty while the placeholder shows; typed text is drawn in TextColor.
    /// </summary>
    public class LjTextBox : TextBox
    {
        private bool _placeholderShown;
        private string _placeholderText = string.Empty;
        private Color _textColor = SystemColors.WindowText;

        public string PlaceholderText
        {
            get => _placeholderText;
            set
            {
                _placeholderText = value;
                UpdatePlaceholder();
            }
        }

        public Color PlaceholderTextColor { get; set; } = Color.Gray;

        public Color TextColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                if (!_placeholderShown) ForeColor = value;
            }
        }

        public override string Text
        {
            get => _placeholderShown ? string.Empty : base.Text;
            set
            {
                _placeholderShown = false;
                base.Text = value;
                UpdatePlaceholder();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (_placeholderShown)
            {
                _placeholderShown = false;
                base.Text = string.Empty;
                ForeColor = _textColor;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdatePlaceholder();
        }

        private void UpdatePlaceholder()
        {
            if (_placeholderShown || Focused || base.Text.Length > 0 || string.IsNullOrEmpty(_placeholderText))
            {
                if (!_placeholderShown) ForeColor = _textColor;
                return;
            }
            base.Text = _placeholderText;
            _placeholderShown = true;
            ForeColor = PlaceholderTextColor;
        }
    }
}
