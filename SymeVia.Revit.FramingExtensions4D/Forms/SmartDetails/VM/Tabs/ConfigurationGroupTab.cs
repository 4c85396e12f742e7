using SymeVia.CommonControls.UI.TreeConfiguration.Classes;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// The group tab a grouping window shows; GroupsDataTemplates.xaml gives its view.
    /// </summary>
    public class ConfigurationGroupTab : TreeViewTabProviderBase
    {
    }
}
