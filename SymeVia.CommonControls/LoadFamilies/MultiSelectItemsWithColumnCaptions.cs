using System.Collections.ObjectModel;

namespace SymeVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// The items a multi-selection list shows.
    /// </summary>
    public class MultiSelectItemsWithColumnCaptions<T> : ObservableCollection<T>
    {
    }
}
