using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeVia.Wpf.Extensions.ObservableCollections;

namespace SymeVia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the framing settings tree: its tag, caption, icon and visibility, and the rule
    /// parameter providers shown in it.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
