using SymeVia.Wpf.Extensions.Base;

namespace SymeVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// A selectable catalogue entry whose location the user picks through its browse command.
    /// </summary>
    public class MultiSelectItemWithBrowseCommandModel
    {
        public bool IsSelected { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public RelayCommand BrowseCommand { get; set; }
    }
}
