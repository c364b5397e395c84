/*
 * Text writer that appends each written character to a text box, so anything written through it
 * shows up there.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SSEScript.Class
{
    public class TextBoxStreamWriter : TextWriter
    {
        private readonly TextBox _output;

		public TextBoxStreamWriter(TextBox output)
        {
            _output = output;
        }

        public override Encoding Encoding => Encoding.UTF8;

        public override void Write(char value)
        {
            base.Write(value);
            _output.AppendText(value.ToString()); // When character data is written, append it to the text box.
        }

		/// <inheritdoc />
		public override void Write(int value)
		{
			// Writing an int doesn't print the number. It writes a newline through the base
			// writer, which reaches the text box through Write(char), and then appends a session
			// banner containing the value.
			base.Write(Environment.NewLine);
			_output.AppendText($"===================== Starting compiling session {value} ======================");
		}
    }
}
