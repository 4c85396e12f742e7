using System.Collections.ObjectModel;

namespace SymeVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// The items a multi-selection list shows, with the captions of its select and display columns.
    /// </summary>
    public class MultiSelectItemsWithColumnCaptions<T> : ObservableCollection<T>
    {
        public string SelectColumnCaption { get; set; }

        public string DisplayColumnCaption { get; set; }
    }
}
