using System.Collections.Generic;
using System.Linq;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The Smart Details configurations a manager works on.
    /// </summary>
    public class DetailsConfigurationsRepository
    {
        public List<SmartDetailsConfiguration> Configurations { get; } = new List<SmartDetailsConfiguration>();

        public SmartDetailsConfiguration Get(string configurationName)
        {
            return Configurations.FirstOrDefault(c => c.ConfigurationName == configurationName);
        }
    }
}
