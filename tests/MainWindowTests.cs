/*
 * Drives the main window and its child windows through their WinForms controls, reaching private
 * fields and handlers by reflection through Ui. The tests cover which window each menu item opens,
 * what the hot-key legend shows, how translation choices persist through Settings, and how the
 * settings backup folder is pruned. The translation test reloads Settings.Default between windows,
 * so its checks read what was stored and not what is still in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SSEScript;
using SSEScript.Class;
using SSEScript.Properties;
using SSEScript.Tools.CopyPaste;
using SSEScript.Tools.RollBack;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EachMenuItemOpensItsWindow()
        {
            // TempDir makes an empty working directory, so anything the windows write lands in a
            // throwaway folder.
            using (new TempDir())
            using (var main = new Form1())
            {
                main.Show();
                // Items from every top-level menu are flattened and keyed by Text; ToDictionary
                // throws if two items share a caption.
                var items = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToDictionary(i => i.Text);
                var windows = new Dictionary<string, Type>
                {
                    ["Copy and paste"] = typeof(CopyPaste),
                    ["Create RollBack"] = typeof(CreateRollBack),
                    ["Restore RollBack"] = typeof(RestoreRollBackPoint),
                    ["Translation"] = typeof(Translate),
                    ["Hot-keys legend"] = typeof(Legend)
                };
                foreach (var pair in windows)
                {
                    // Each item is clicked twice, so the count shows whether a second click reuses
                    // the open window or adds another.
                    items[pair.Key].PerformClick();
                    items[pair.Key].PerformClick();
                    var opened = Application.OpenForms.Cast<Form>().Where(f => f.GetType() == pair.Value).ToList();
                    // Only the clipboard history is kept to one window.
                    Assert.Equal(pair.Value == typeof(CopyPaste) ? 1 : 2, opened.Count);
                    // Closing them leaves only the main window open before the next item is tried.
                    opened.ForEach(f => f.Close());
                }
            }
        }

        [Fact]
        public void LegendListsEveryEntryAndDoneClosesIt()
        {
            using (var legend = new Legend())
            {
                legend.Show();
                // Blank lines in the text box are skipped, and each remaining line must be a
                // bullet plus one HotKeys entry, in the same order.
                var lines = Ui.Field<TextBox>(legend, "textBox1").Lines.Where(l => l.Length > 0).ToArray();
                var entries = Ui.Field<string[]>(legend, "HotKeys");

                Assert.Equal(30, entries.Length);
                Assert.Equal(entries.Select(e => "◦    " + e), lines);
                Assert.DoesNotContain(entries, string.IsNullOrEmpty);
                // The title is the product name with a fixed suffix.
                Assert.Equal(legend.ProductName + "  - Hot-Keys Legend",
                    Ui.Field<AldaLia.ControlPanel.ControlPanel>(legend, "controlPanel1").TitleText);

                // Clicking buttonNew must dispose the legend.
                Ui.Field<Button>(legend, "buttonNew").PerformClick();
                Assert.True(legend.IsDisposed);
            }
        }

        [Fact]
        public void TranslationChoicesSurviveACloseAndAReload()
        {
            using (var first = new Translate())
            {
                first.Show();
                Ui.Field<TextBox>(first, "YandexKey").Text = "trnsl.key";
                Ui.Field<CheckBox>(first, "AutoDetectBox").Checked = false;
                Ui.Field<ComboBox>(first, "langFromBox").SelectedIndex = 3;
                Ui.Field<ComboBox>(first, "LanguageComboBox").SelectedIndex = 5;
                // The choices are expected to be saved by the time the first window closes, and
                // Reload discards in-memory values before the second window reads them.
                first.Close();
            }
            Settings.Default.Reload();

            using (var second = new Translate())
            {
                second.Show();
                Assert.Equal("trnsl.key", Ui.Field<TextBox>(second, "YandexKey").Text);
                Assert.False(Ui.Field<CheckBox>(second, "AutoDetectBox").Checked);
                var from = Ui.Field<ComboBox>(second, "langFromBox");
                Assert.Equal(3, from.SelectedIndex);
                Assert.Equal(5, Ui.Field<ComboBox>(second, "LanguageComboBox").SelectedIndex);
                // Codes are stored along with the indexes: index 3 of the From list is expected to
                // save "az", and index 5 of the target list "be".
                Assert.Equal("az", Settings.Default.langFromBox);
                Assert.Equal("be", Settings.Default.LanguageComboBox);

                // With Auto Detect on, the From box is disabled and its choice is not stored.
                Ui.Field<CheckBox>(second, "AutoDetectBox").Checked = true;
                Assert.False(from.Enabled);
                from.SelectedIndex = 7;
                // The stored index stays 3 although the box now shows 7.
                Assert.Equal(3, Settings.Default.langFromBoxIndex);

                // The handler is invoked directly with null sender and arguments, and afterwards
                // the reloaded settings must hold an empty key with Auto Detect on.
                Ui.Call(second, "linkLabel2_LinkClicked", null, null);
                second.Close();
            }
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.Yandex);
            Assert.True(Settings.Default.AutoDetectBox);
        }

        [Fact]
        public void BackupKeepsTheTenNewestFiles()
        {
            using (var dir = new TempDir())
            {
                var folder = Directory.CreateDirectory(Path.Combine(dir.Path, "BakupSettings"));
                // Twelve files are dated one day apart, from 20 days ago (old-00) to 9 days ago
                // (old-11), so name order matches age.
                for (var i = 0; i < 12; i++)
                {
                    var file = Path.Combine(folder.FullName, $"old-{i:00}.backup");
                    File.WriteAllText(file, "x");
                    File.SetLastWriteTime(file, DateTime.Now.AddDays(i - 20));
                }

                // The BakupSettings folder is expected relative to the working directory, which
                // here is the temporary folder.
                Assert.True(BackupSetting.BackupSettings());

                var kept = folder.GetFiles().Select(f => f.Name).OrderBy(n => n).ToList();
                // Ten files remain, and the two oldest, old-00 and old-01, are among those
                // removed.
                Assert.Equal(10, kept.Count);
                Assert.DoesNotContain("old-00.backup", kept);
                Assert.DoesNotContain("old-01.backup", kept);
            }
        }
    }
}
