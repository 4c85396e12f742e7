/*
 * Extends top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from an existing TopCrippleSettings instance.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using SymeVia.Utilities;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {

        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        /// <summary>
        /// Leaves StartOffset at 0 and TopCripplesPlacingByVirtualHeader false, their language
        /// defaults.
        /// </summary>
        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
