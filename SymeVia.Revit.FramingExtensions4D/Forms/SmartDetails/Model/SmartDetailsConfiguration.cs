using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// A named Smart Details configuration of one tool, with the groups it is listed in.
    /// </summary>
    public class SmartDetailsConfiguration
    {
        public string ConfigurationName { get; set; }

        public SmartDetailsToolType ConfigType { get; set; }

        public ConfigurationsGroup ConfigurationGroup { get; set; } = new ConfigurationsGroup();

        public SmartDetailsToolType GetConfigType()
        {
            return ConfigType;
        }
    }
}
