/*
 * Checks two library helpers: the error logger, which must append every logged exception to one
 * text file in the working directory under a single header, and the message box wrapper, which
 * must return the button pressed. The log test runs in a fresh temporary working folder, and the
 * message test lets a timer answer each dialog.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaLia;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// The exception is really thrown and caught, so it carries a stack trace and an inner
        /// exception, the way one caught at run time would.
        /// </summary>
        private static Exception Thrown(string outer, string inner)
        {
            try
            {
                try
                {
                    throw new InvalidOperationException(inner);
                }
                catch (Exception e)
                {
                    throw new IOException(outer, e);
                }
            }
            catch (Exception e)
            {
                return e;
            }
        }

        [Fact]
        public void ErrorLogKeepsOneFileWithTheHeaderAndEveryEntry()
        {
            using (var dir = new TempDir())
            {
                var logger = new AldaLia.LJErrorLog.ErrorLog();
                logger.LogError(Thrown("first outer", "first inner"));
                logger.LogError(Thrown("second outer", "second inner"));

                // Two entries must share one file, and its header must appear once rather than
                // once per entry.
                var file = Assert.Single(Directory.GetFiles(dir.Path));
                Assert.Equal("ErrorLog.txt", Path.GetFileName(file));
                var text = File.ReadAllText(file);
                Assert.Single(Regex.Matches(text, "Application Path:"));
                Assert.Matches(@"Processor Name: \S", text);
                // In .NET regex a dot does not match a newline, so (.|\n)* lets the order check
                // span lines.
                Assert.Matches("first outer(.|\n)*first inner(.|\n)*second outer(.|\n)*second inner", text);
                // The inner exception's type is logged once per entry.
                Assert.Equal(2, Regex.Matches(text, "Exception Type : InvalidOperationException").Count);
            }
        }

        [Fact]
        public void MyMessageReturnsThePressedButton()
        {
            using (var closer = new DialogCloser("No"))
            {
                Assert.Equal(DialogResult.No,
                    MyMessage.Show("Overwrite it?", "Exists", EnumMessageIcon.Question, EnumMessageButton.YesNo));
                closer.Answer = "Yes";
                Assert.Equal(DialogResult.Yes,
                    MyMessage.Show("Overwrite it?", "Exists", EnumMessageIcon.Question, EnumMessageButton.YesNo));
                closer.Answer = "OK";
                Assert.Equal(DialogResult.OK, MyMessage.Show("Done"));
                // Seen[0] is the first dialog, recorded as its caption, a colon and the texts of
                // its controls.
                Assert.Contains("Exists: ", closer.Seen[0]);
                Assert.Contains("Overwrite it?", closer.Seen[0]);
            }
        }
    }
}
