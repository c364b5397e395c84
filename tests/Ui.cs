using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the modal dialogs that the code under test raises on this thread: each one's caption
    /// and texts are kept, then the button named Answer is pressed, or the dialog closed.
    /// </summary>
    internal sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };
        public readonly List<string> Seen = new List<string>();
        public string Answer;

        public DialogCloser(string answer = null)
        {
            Answer = answer;
            _timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Seen.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text).Where(t => t.Length > 0)));
                    var button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Answer);
                    if (button != null) button.PerformClick();
                    else form.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// A new empty folder that is also the working directory until disposed.
    /// </summary>
    internal sealed class TempDir : IDisposable
    {
        private readonly string _previous = Environment.CurrentDirectory;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sse-" + Guid.NewGuid().ToString("N"));

        public TempDir()
        {
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previous;
            Directory.Delete(Path, true);
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Runs the message loop until done is true, or fails after the timeout.
        /// </summary>
        public static void PumpUntil(Func<bool> done, int seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic;
            var type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, flags).Invoke(owner is Type ? null : owner, args);
        }
    }
}
