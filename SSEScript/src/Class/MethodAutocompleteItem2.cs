/*
 * Autocomplete item that splits its text at the last dot into a prefix and a member name, and
 * matches typed fragments against both parts.
 */
using AldaLia.Autocomplete;

namespace SSEScript.Class
{
	public class MethodAutocompleteItem2 : MethodAutocompleteItem
	{
		private readonly string _firstPart;
		private readonly string _lastPart;

		public MethodAutocompleteItem2(string text) : base(text)
		{
			// For "Debug.Trace" the first part is "Debug" and the last part is "Trace". Text with
			// no dot keeps the last part null.
			int i = text.LastIndexOf('.');

			if (i < 0)
				_firstPart = text;
			else
			{
				_firstPart = text.Substring(0, i);
				_lastPart = text.Substring(i + 1);
			}
		}

		/// <summary>
		/// A fragment with no dot selects only dotless items whose text starts with it. A fragment
		/// with a dot needs an exact prefix match. The member name is then selected on a
		/// case-sensitive prefix match, or only shown on a case-insensitive substring match. For
		/// example, "Debug.tr" shows "Trace" without selecting it.
		/// </summary>
		public override CompareResult Compare(string fragmentText)
		{
			int i = fragmentText.LastIndexOf('.');

			if (i < 0)
			{
				if (_firstPart.StartsWith(fragmentText) && string.IsNullOrEmpty(_lastPart))
					return CompareResult.VisibleAndSelected;
			}
			else
			{
				string fragmentFirstPart = fragmentText.Substring(0, i);
				string fragmentLastPart = fragmentText.Substring(i + 1);

				if (_firstPart != fragmentFirstPart) return CompareResult.Hidden;

				if (_lastPart != null && _lastPart.StartsWith(fragmentLastPart))
					return CompareResult.VisibleAndSelected;

				if (_lastPart != null && _lastPart.ToLower().Contains(fragmentLastPart.ToLower()))
					return CompareResult.Visible;
			}

			return CompareResult.Hidden;
		}

		public override string GetTextForReplace()
		{
			if (_lastPart == null)
				return _firstPart;

			return _firstPart + "." + _lastPart;
		}

		/// <summary>
		/// The list shows only the member name for dotted items, while GetTextForReplace inserts
		/// the full dotted text.
		/// </summary>
		public override string ToString()
		{
			if (_lastPart == null)
				return _firstPart;

			return _lastPart;
		}
	}
}
