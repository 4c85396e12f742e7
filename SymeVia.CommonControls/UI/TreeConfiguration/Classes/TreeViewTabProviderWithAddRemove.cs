using SymeVia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that can add another tab like it or remove itself: AddTab and RemoveTab hand the tab
    /// itself to the owner's actions, held weakly so the tab does not keep the owner alive. The
    /// optional checks say whether adding or removing is allowed now; without one it is.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab = null, WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        private bool CanAddTab => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute());

        private bool CanRemoveTab => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute());

        public void AddTab()
        {
            if (CanAddTab)
            {
                _addTabAction.Execute(this);
            }
        }

        public void RemoveTab()
        {
            if (CanRemoveTab)
            {
                _removeTabAction.Execute(this);
            }
        }
    }
}
