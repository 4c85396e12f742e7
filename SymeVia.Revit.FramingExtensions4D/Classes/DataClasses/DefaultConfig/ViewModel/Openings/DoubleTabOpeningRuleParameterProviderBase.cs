using SymeVia.Revit.FramingExtensions4D.Classes.Mark;
using SymeVia.Revit.FramingExtensions4D.Forms.RP;
using SymeVia.Wpf.Extensions.ObservableCollections;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening settings shown on two tabs: its rule parameters may each hold a further collection
    /// of parameter providers as their value.
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
