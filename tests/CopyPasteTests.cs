using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SSEScript.Tools.CopyPaste;
using Xunit;

namespace Tests
{
    public class CopyPasteTests
    {
        private static int Count(CopyPaste window, object item)
        {
            return Ui.Field<ListBox>(window, "listBox1").Items.Cast<object>().Count(i => i.Equals(item));
        }

        [Fact]
        public void TextCopiedAgainIsListedOnce()
        {
            using (new TempDir())
            using (var window = new CopyPaste())
            {
                window.Show();
                Clipboard.SetText("alpha");
                Ui.Call(window, "AddToList");
                Ui.Call(window, "AddToList");
                Clipboard.SetText("beta");
                Ui.Call(window, "AddToList");
                Clipboard.SetText("alpha");
                Ui.Call(window, "AddToList");

                Assert.Equal(1, Count(window, "alpha"));
                Assert.Equal(1, Count(window, "beta"));
            }
        }

        /// <summary>
        /// Mono's clipboard carries no images, so the rule that AddToList applies to them is
        /// tried on its own.
        /// </summary>
        [Fact]
        public void OnlyAnEqualImageCountsAsListed()
        {
            using (var red = new Bitmap(8, 8))
            using (var blue = new Bitmap(8, 8))
            using (var wide = new Bitmap(9, 8))
            {
                using (var g = Graphics.FromImage(red)) g.Clear(Color.Red);
                using (var g = Graphics.FromImage(blue)) g.Clear(Color.Blue);
                using (var g = Graphics.FromImage(wide)) g.Clear(Color.Red);

                Assert.True(CopyPaste.CompareBitmaps(red, new Bitmap(red)));
                Assert.False(CopyPaste.CompareBitmaps(red, blue));
                Assert.False(CopyPaste.CompareBitmaps(red, wide));
            }
        }
    }
}
