using SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SymeVia.Wpf.Extensions.ObservableCollections;

namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of a settings tree window: its caption, tag, icon and the tabs it shows.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; set; }
        public string TAG { get; set; }
        public string ImageResourceName { get; set; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; set; }
    }
}
