using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Wpf.Extensions.ObservableCollections;

namespace SymeVia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// View model of a settings tree window: the tree's nodes, each with its tabs.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
        }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
