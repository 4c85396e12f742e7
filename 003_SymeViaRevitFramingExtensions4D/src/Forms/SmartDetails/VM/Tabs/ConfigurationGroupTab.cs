using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.ConfigurationGroup;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// The group tab a grouping window shows; GroupsDataTemplates.xaml gives its view.
    /// </summary>
    public class ConfigurationGroupTab
    {
        public ConfigurationGroupVm Data { get; set; }
    }
}
