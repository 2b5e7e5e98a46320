/*
 * Contract that supplies an untyped sequence of suggestions for given filter text.
 */
using System.Collections;

namespace EvdeLin.Wpf.Controls.CustomControls.TextBoxes
{
    public interface ISuggestionProvider
    {
        IEnumerable GetSuggestions(string filter);

    }
}
