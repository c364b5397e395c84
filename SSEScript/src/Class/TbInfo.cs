/*
 * Holds the autocomplete menu that belongs to one text box.
 */
using AldaLia.Autocomplete;

namespace SSEScript.Class
{
    public class TbInfo
    {
        public AutocompleteMenu Autocomplete;
    }
}
