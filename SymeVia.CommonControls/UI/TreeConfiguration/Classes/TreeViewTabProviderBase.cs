using SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace SymeVia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings tab: tag, caption, group box caption, the inner (tab) and outer (side) images, whether
    /// the outer image shows, and the data the tab shows.
    /// </summary>
    public class TreeViewTabProviderBase : ITreeViewTabProvider
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public string TabInnerImage { get; set; }
        public string TabOutterImage { get; set; }
        public bool TabOutterImageVisible { get; set; } = true;
        public object Data { get; set; }
    }
}
