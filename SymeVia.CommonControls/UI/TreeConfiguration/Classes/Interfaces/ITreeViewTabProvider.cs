namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a settings tree node, as the node's tab list holds it.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
