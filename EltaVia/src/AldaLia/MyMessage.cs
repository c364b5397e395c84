using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaLia
{
    public enum EnumMessageIcon
    {
        Windows,
        Question,
        Error
    }

    public enum EnumMessageButton
    {
        OK,
        YesNo
    }

    /// <summary>
    /// A modal message box in the dark colours of the other dialogs. Show returns the button that
    /// was pressed.
    /// </summary>
    public static class MyMessage
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, EnumMessageIcon.Windows, EnumMessageButton.OK);
        }

        public static DialogResult Show(string text, string caption, EnumMessageIcon icon, EnumMessageButton button)
        {
            using (var form = new Form())
            {
                form.Name = "MyMessage";
                form.Text = caption;
                form.BackColor = Color.FromArgb(64, 64, 64);
                form.ForeColor = Color.White;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                form.StartPosition = FormStartPosition.CenterScreen;

                var picture = new PictureBox
                {
                    Image = (icon == EnumMessageIcon.Question ? SystemIcons.Question
                        : icon == EnumMessageIcon.Error ? SystemIcons.Error : SystemIcons.Information).ToBitmap(),
                    Location = new Point(15, 15),
                    Size = new Size(32, 32)
                };
                var label = new Label
                {
                    Text = text,
                    AutoSize = true,
                    MaximumSize = new Size(500, 0),
                    Location = new Point(60, 20)
                };
                form.Controls.Add(picture);
                form.Controls.Add(label);

                var results = button == EnumMessageButton.YesNo
                    ? new[] { DialogResult.Yes, DialogResult.No }
                    : new[] { DialogResult.OK };
                var width = Math.Max(label.PreferredSize.Width + 80, 90 * results.Length + 30);
                var top = Math.Max(label.PreferredSize.Height + 20, 47) + 15;
                for (var i = 0; i < results.Length; i++)
                {
                    var b = new Button
                    {
                        Text = results[i].ToString(),
                        DialogResult = results[i],
                        FlatStyle = FlatStyle.Flat,
                        Size = new Size(80, 23),
                        Location = new Point(width - 90 * (results.Length - i) - 5, top)
                    };
                    form.Controls.Add(b);
                    if (i == 0) form.AcceptButton = b;
                    form.CancelButton = b;
                }

                form.ClientSize = new Size(width, top + 38);
                return form.ShowDialog();
            }
        }
    }
}
