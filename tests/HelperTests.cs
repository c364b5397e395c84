using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AldaLia.Autocomplete;
using FastColoredTextBoxNS;
using Microsoft.Win32;
using SSEScript.Class;
using SSEScript.Properties;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        private static string Touch(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "x");
            return path;
        }

        private static IEnumerable<string> Names(IEnumerable<string> paths)
        {
            return paths.Select(p => Path.GetFileName(p.Replace('\\', '/')));
        }

        [Fact]
        public void LoadAllPscListsOnlyTheFolderItself()
        {
            using (var dir = new TempDir())
            {
                Touch(Path.Combine(dir.Path, "a.psc"));
                Touch(Path.Combine(dir.Path, "b.psc"));
                Touch(Path.Combine(dir.Path, "c.txt"));
                Touch(Path.Combine(dir.Path, "sub", "d.psc"));

                Assert.Equal(new[] { "a.psc", "b.psc" }, Names(LoadPsc.LoadAllPsc(dir.Path)).OrderBy(n => n));
            }
        }

        [Fact]
        public void LoadAllPscFallTakesTheGameFoldersInOrder()
        {
            using (var dir = new TempDir())
            {
                foreach (var part in new[] { "DLC06", "DLC01", "CreationClub", "Base", "User" })
                    Touch(Path.Combine(dir.Path, part, part + ".psc"));
                Touch(Path.Combine(dir.Path, "Base", "deep", "deep.psc"));
                Touch(Path.Combine(dir.Path, "Other", "other.psc"));

                var names = Names(LoadPsc.LoadAllPscFall(dir.Path)).ToList();

                Assert.Equal(new[] { "User.psc", "Base.psc", "CreationClub.psc", "DLC01.psc", "DLC06.psc" },
                    names.Where(n => n != "deep.psc"));
                Assert.Equal(6, names.Count);
                Assert.True(names.IndexOf("deep.psc") < names.IndexOf("CreationClub.psc"));
            }
        }

        [Fact]
        public void LoadPscOfNoFolderGivesAnEmptyList()
        {
            using (var closer = new DialogCloser())
            {
                Assert.Empty(LoadPsc.LoadAllPsc(null));
                Assert.Empty(LoadPsc.LoadAllPscFall(null));
                Assert.Empty(closer.Seen);

                Assert.Empty(LoadPsc.LoadAllPsc("/no/such/folder"));
                Assert.Empty(LoadPsc.LoadAllPscFall("/no/such/folder"));
                Assert.Equal(2, closer.Seen.Count(s => s.StartsWith("Path doesn't exist: The path doesn't exist!: /no/such/folder")));
            }
        }

        [Fact]
        public void FlagFilesAreWrittenOnlyWhenAbsent()
        {
            using (var dir = new TempDir())
            {
                Assert.True(FlagsFflg.CreateFlag("TESV_Papyrus_Flags.flg"));
                Assert.Contains("Flag Conditional 1", File.ReadAllLines("TESV_Papyrus_Flags.flg"));
                Assert.True(FlagsFflg.CreateFlagFallout("Institute_Papyrus_Flags.flg"));
                Assert.Contains("Flag Mandatory 5", File.ReadAllLines("Institute_Papyrus_Flags.flg"));

                File.WriteAllText("TESV_Papyrus_Flags.flg", "mine");
                File.WriteAllText("Institute_Papyrus_Flags.flg", "mine");
                Assert.False(FlagsFflg.CreateFlag("TESV_Papyrus_Flags.flg"));
                Assert.False(FlagsFflg.CreateFlagFallout("Institute_Papyrus_Flags.flg"));
                Assert.Equal("mine", File.ReadAllText("TESV_Papyrus_Flags.flg"));
                Assert.Equal("mine", File.ReadAllText("Institute_Papyrus_Flags.flg"));
            }
        }

        [Fact]
        public void FileSizeScalesByTheRoundedQuotient()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("500.0Bytes", FileSize.FormatSize(500L));
                Assert.Equal("0.6KB", FileSize.FormatSize(600L));
                Assert.Equal("1.5KB", FileSize.FormatSize(1536L));
                Assert.Equal("3.0GB", FileSize.FormatSize(3L * 1024 * 1024 * 1024));
                using (var dir = new TempDir())
                {
                    File.WriteAllBytes("two.bin", new byte[2048]);
                    Assert.Equal("2.0KB", FileSize.FormatSize("two.bin"));
                    Assert.Equal(2048, FileSize.SizeLength("two.bin"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RegistryValueIsReadBackOrNull()
        {
            const string key = @"Software\SSEScriptTests";
            using (var rk = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).CreateSubKey(key))
                rk.SetValue("Path", "/games/skyrim");
            try
            {
                var registry = new MyRegistry();
                Assert.Equal("/games/skyrim", registry.GetRegistryValue(key, "Path", EnumHive.CurrentUser));
                Assert.Null(registry.GetRegistryValue(key, "Missing", EnumHive.CurrentUser));
                Assert.Null(registry.GetRegistryValue(key + @"\Missing", "Path", EnumHive.CurrentUser));
            }
            finally
            {
                RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).DeleteSubKeyTree(key);
            }
        }

        [Fact]
        public void ConsoleTextReachesTheTextBox()
        {
            var previous = Console.Out;
            using (var box = new TextBox { Multiline = true })
            {
                var writer = new TextBoxStreamWriter(box);
                Console.SetOut(writer);
                try
                {
                    Console.Write("compiling");
                    writer.Write(7);
                }
                finally
                {
                    Console.SetOut(previous);
                }

                Assert.Equal("compiling" + Environment.NewLine +
                             "===================== Starting compiling session 7 ======================", box.Text);
            }
        }

        [Fact]
        public void AutocompleteItemComparesByItsParts()
        {
            var member = new MethodAutocompleteItem2("Debug.Trace");
            var plain = new MethodAutocompleteItem2("Debug");

            Assert.Equal(CompareResult.VisibleAndSelected, member.Compare("Debug.Tr"));
            Assert.Equal(CompareResult.Visible, member.Compare("Debug.RAC"));
            Assert.Equal(CompareResult.Hidden, member.Compare("Debug.xyz"));
            Assert.Equal(CompareResult.Hidden, member.Compare("Game.Tr"));
            Assert.Equal(CompareResult.Hidden, member.Compare("Deb"));
            Assert.Equal(CompareResult.VisibleAndSelected, plain.Compare("Deb"));
            Assert.Equal(CompareResult.Hidden, plain.Compare("deb"));
            Assert.Equal(CompareResult.Hidden, plain.Compare("Debug."));

            Assert.Equal("Debug.Trace", member.GetTextForReplace());
            Assert.Equal("Debug", plain.GetTextForReplace());
            Assert.Equal("Trace", member.ToString());
            Assert.Equal("Debug", plain.ToString());
        }

        [Fact]
        public void InvisibleCharsAreDrawnInTheSettingsColour()
        {
            var saved = Settings.Default.InvisibleCharsColor;
            Settings.Default.InvisibleCharsColor = Color.Red;
            try
            {
                using (var tb = new FastColoredTextBox { Text = "a b\ncd" })
                using (var bitmap = new Bitmap(200, 100))
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    new InvisibleCharsRenderer(Pens.Blue).Draw(g, Point.Empty, new FastColoredTextBoxNS.Range(tb, new Place(0, 0), new Place(2, 1)));

                    bool RedIn(int x, int y, int w, int h) =>
                        Enumerable.Range(x, w).Any(px => Enumerable.Range(y, h).Any(py => bitmap.GetPixel(px, py).ToArgb() == Color.Red.ToArgb()));
                    int cw = tb.CharWidth, ch = tb.CharHeight;

                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(cw + cw / 2, ch / 2).ToArgb());
                    Assert.True(RedIn(3 * cw, 0, cw, ch));
                    Assert.True(RedIn(2 * cw, ch, cw, ch));
                    Assert.False(RedIn(0, 0, cw, ch));
                    Assert.False(RedIn(0, ch, 2 * cw, ch));
                }
            }
            finally
            {
                Settings.Default.InvisibleCharsColor = saved;
            }
        }

        /// <summary>
        /// A server on 127.0.0.1 that answers a POST with "got:" and its body, and a GET with the
        /// bytes given.
        /// </summary>
        private sealed class LocalServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            public readonly string Url;

            public LocalServer(byte[] file)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
                probe.Stop();
                _listener.Prefixes.Add(Url);
                _listener.Start();
                new Thread(() =>
                {
                    while (_listener.IsListening)
                    {
                        HttpListenerContext context;
                        try
                        {
                            context = _listener.GetContext();
                        }
                        catch (Exception)
                        {
                            return;
                        }
                        var body = context.Request.HttpMethod == "POST"
                            ? Encoding.ASCII.GetBytes("got:" + new StreamReader(context.Request.InputStream).ReadToEnd())
                            : file;
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        [Fact]
        public void PostAndDownloadReachALocalServer()
        {
            var file = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            var events = new List<ByteArgs>();
            Webdata.BytesDownloadedEventHandler record = e => events.Add(new ByteArgs { Downloaded = e.Downloaded, Total = e.Total });
            using (var server = new LocalServer(file))
            using (var dir = new TempDir())
            {
                Assert.Equal("got:name=value&x=1", PostLog.HttpPost(server.Url + "log", "name=value&x=1"));

                Webdata.BytesDownloaded += record;
                try
                {
                    Assert.True(Webdata.DownloadFromWeb(server.Url, "data.bin", dir.Path + "/"));
                }
                finally
                {
                    Webdata.BytesDownloaded -= record;
                }
                Assert.Equal(file, File.ReadAllBytes(Path.Combine(dir.Path, "data.bin")));
                Assert.Equal(file.Length, events.Last().Total);
                // Progress counts every byte so far, not the last chunk.
                Assert.Equal(file.Length, events[events.Count - 2].Downloaded);
                Assert.Equal(file.Length, events.Last().Downloaded);
            }
        }

        [Fact]
        public void UnreachableServerGivesNullOrFalse()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            using (var dir = new TempDir())
            using (var closer = new DialogCloser())
            {
                Assert.Null(PostLog.HttpPost(url + "log", "a=1"));
                Assert.False(Webdata.DownloadFromWeb(url, "data.bin", dir.Path + "/"));
                Assert.Contains(closer.Seen, s => s.StartsWith("HttpPost: Request error"));
                Assert.DoesNotContain(closer.Seen, s => s.StartsWith("HttpPost: Response error"));
                Assert.False(File.Exists(Path.Combine(dir.Path, "data.bin")));
            }
        }

        [Fact]
        public void EachErrorShowsItsCaption()
        {
            using (var closer = new DialogCloser())
            {
                Erreur.FolderNotFound(new DirectoryNotFoundException("no folder"));
                Erreur.FileNotFound(new FileNotFoundException("no file"));
                Erreur.Unauthorized(new UnauthorizedAccessException("no access"));
                Erreur.HttpRequest(new HttpRequestException("no answer"));
                Erreur.WinException(new Win32Exception(2, "no program"));
                Erreur.IoExcep(new IOException("disk"));
                Erreur.Evaluate(new EvaluateException("bad expression"));
                Erreur.SkyrimPath("/games");

                Assert.Equal(8, closer.Seen.Count);
                Assert.StartsWith("Directory Not Found Exception: no folder", closer.Seen[0]);
                Assert.StartsWith("File Not Found Exception: File Not Found Exception Check if access is not block: System.IO.FileNotFoundException: no file", closer.Seen[1]);
                Assert.StartsWith("Unauthorized Access Exception: no access", closer.Seen[2]);
                Assert.StartsWith("Http Request Exception: no answer", closer.Seen[3]);
                Assert.StartsWith("The system cannot find the file specified: no program", closer.Seen[4]);
                Assert.StartsWith("Input output exaception: disk", closer.Seen[5]);
                Assert.StartsWith("Input output exaception: bad expression", closer.Seen[6]);
                Assert.StartsWith("Game not selected: There is no game selected please do in Game Version menu ... /games ", closer.Seen[7]);
            }
        }

        private static int BorderPixels(ToolStripRenderer renderer)
        {
            using (var strip = new ToolStrip { Size = new Size(120, 30) })
            using (var bitmap = new Bitmap(120, 30))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    renderer.DrawToolStripBorder(new ToolStripRenderEventArgs(g, strip));
                }
                return Enumerable.Range(0, 120 * 30).Count(i => bitmap.GetPixel(i % 120, i / 120).ToArgb() != Color.White.ToArgb());
            }
        }

        [Fact]
        public void RenderersDrawNoBorderAndAGraySelection()
        {
            Assert.NotEqual(0, BorderPixels(new ToolStripSystemRenderer()));
            Assert.Equal(0, BorderPixels(new MySr()));

            using (var menu = new ContextMenuStrip { Renderer = new MyRenderer() })
            using (var bitmap = new Bitmap(100, 22))
            using (var g = Graphics.FromImage(bitmap))
            {
                var item = new ToolStripMenuItem("Item");
                menu.Items.Add(item);
                menu.Show(0, 0);
                item.Select();
                menu.Renderer.DrawMenuItemBackground(new ToolStripItemRenderEventArgs(g, item));
                menu.Close();
                var colors = new MyColors();
                Assert.Contains(bitmap.GetPixel(item.Width / 2, item.Height / 2).ToArgb(), new[]
                {
                    colors.MenuItemSelected.ToArgb(), colors.MenuItemSelectedGradientBegin.ToArgb(),
                    colors.MenuItemSelectedGradientEnd.ToArgb()
                });
            }
        }
    }
}
