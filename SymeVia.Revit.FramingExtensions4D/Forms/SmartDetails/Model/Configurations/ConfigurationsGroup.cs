using System.Collections.Generic;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The names of the groups a configuration is listed in.
    /// </summary>
    public class ConfigurationsGroup
    {
        public List<string> GroupNames { get; set; } = new List<string>();
    }
}
