using System;
using System.Windows.Forms;

namespace AldaLia.Autocomplete
{
    public enum CompareResult
    {
        Hidden,
        Visible,
        VisibleAndSelected
    }

    /// <summary>
    /// An autocomplete entry: Compare tells whether the typed fragment shows or selects it, and
    /// GetTextForReplace gives the text that replaces the fragment.
    /// </summary>
    public class MethodAutocompleteItem
    {
        public MethodAutocompleteItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public virtual CompareResult Compare(string fragmentText)
        {
            return Text.StartsWith(fragmentText, StringComparison.InvariantCultureIgnoreCase)
                ? CompareResult.VisibleAndSelected
                : CompareResult.Hidden;
        }

        public virtual string GetTextForReplace()
        {
            return Text;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// The drop-down that lists autocomplete entries.
    /// </summary>
    public class AutocompleteMenu : ToolStripDropDown
    {
    }
}
