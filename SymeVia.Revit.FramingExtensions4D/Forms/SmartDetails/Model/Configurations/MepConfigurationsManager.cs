using System.Windows;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The MEP hangers manager: its configurations, their groups, and the configuration selected
    /// in its window.
    /// </summary>
    public class MepConfigurationsManager : DetailsConfigurationManagerBase
    {
        private readonly DetailsConfigurationsRepository _detailsRepository;
        private readonly ConfigurationsGroupRepository _groupRepository;

        public MepConfigurationsManager(Window window, DetailsConfigurationsRepository detailsRepository,
            ConfigurationsGroupRepository groupRepository) : base(window)
        {
            _detailsRepository = detailsRepository;
            _groupRepository = groupRepository;
        }

        public string CurrentConfigurationName { get; set; }

        public DetailsConfigurationsRepository GetDetailsRepository()
        {
            return _detailsRepository;
        }

        public ConfigurationsGroupRepository GetGroupRepository()
        {
            return _groupRepository;
        }

        /// <summary>
        /// The selected configuration itself, or a copy of it when clone is true; null when none is
        /// selected.
        /// </summary>
        public SmartDetailsConfiguration GetCurentConfig(bool clone)
        {
            var config = _detailsRepository.Get(CurrentConfigurationName);
            return clone && config != null ? config.CloneXML() : config;
        }

        public ConfigurationsGroup GetCurrentGroup()
        {
            return GetCurentConfig(false)?.ConfigurationGroup;
        }
    }
}
