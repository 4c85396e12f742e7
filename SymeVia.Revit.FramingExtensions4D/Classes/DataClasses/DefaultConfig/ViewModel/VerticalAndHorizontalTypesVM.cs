/*
 * Holds settable data for two element groups, each a TypeSettingsVM bundle of five
 * RuleParameterExtended values, with no logic of its own.
 */
namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
        /// <summary>
        /// The empty constructor leaves both settings properties null, so callers must assign them
        /// before reading their members.
        /// </summary>
        public VerticalAndHorizontalTypesVM()
        {
                
        }
    }
    /// <summary>
    /// Each property is a plain auto-property without validation, so any of them may be null.
    /// </summary>
    public class TypeSettingsVM
    {
        public SymeVia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended SelectedType { get; set; }
        public SymeVia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended Width { get; set; }
        public SymeVia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended Depth { get; set; }
        public SymeVia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended DepthByLayer { get; set; }
        public SymeVia.Revit.FramingExtensions4D.Forms.RP.RuleParameterExtended UseForAll { get; set; }
    }
}
