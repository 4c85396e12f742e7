using System.Collections.Generic;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The group names known for one tool's configurations; one repository per tool.
    /// </summary>
    public class ConfigurationsGroupRepository
    {
        private static readonly Dictionary<SmartDetailsToolType, ConfigurationsGroupRepository> Repositories =
            new Dictionary<SmartDetailsToolType, ConfigurationsGroupRepository>();

        public List<string> GroupNames { get; } = new List<string>();

        public static ConfigurationsGroupRepository GetRepository(SmartDetailsToolType configType)
        {
            if (!Repositories.TryGetValue(configType, out var repository))
            {
                repository = new ConfigurationsGroupRepository();
                Repositories[configType] = repository;
            }
            return repository;
        }
    }
}
