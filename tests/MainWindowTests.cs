using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SSEScript;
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
            using (new TempDir())
            using (var main = new Form1())
            {
                main.Show();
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
                    items[pair.Key].PerformClick();
                    items[pair.Key].PerformClick();
                    var opened = Application.OpenForms.Cast<Form>().Where(f => f.GetType() == pair.Value).ToList();
                    // Only the clipboard history is kept to one window.
                    Assert.Equal(pair.Value == typeof(CopyPaste) ? 1 : 2, opened.Count);
                    opened.ForEach(f => f.Close());
                }
            }
        }
    }
}
