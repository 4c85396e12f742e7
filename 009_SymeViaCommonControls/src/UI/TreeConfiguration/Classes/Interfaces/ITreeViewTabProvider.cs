namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a settings tree node: its tag and its caption.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; }
        string DisplayName { get; }
    }
}
