using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.ConfigurationGroup;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices.FrameSupport.View
{
    /// <summary>
    /// Fills a grouping window for the MEP hangers configurations: the configurations of the type,
    /// the current one, and its groups to edit. It becomes the window's DataContext, shown through
    /// SmartDetailsGroupingWindowDataTemplate.xaml.
    /// </summary>
    public class DetailsConfigurationsForGroupingViewManager
    {
        public DetailsConfigurationsForGroupingViewManager(Window window,
            DetailsConfigurationsRepository detailsRepository,
            ConfigurationsGroupRepository groupRepository,
            string currentConfigurationName,
            ConfigurationsGroup currentGroup,
            SmartDetailsToolType configType)
        {
            ConfigurationNames = detailsRepository.Configurations
                .Where(c => c.GetConfigType() == configType)
                .Select(c => c.ConfigurationName)
                .ToList();
            CurrentConfigurationName = currentConfigurationName;
            Group = new ConfigurationGroupVm(currentGroup, groupRepository)
            {
                SelectColumnCaption = Ac.Mui.Localization.GetString("globalCaptionAdd")
            };
            window.DataContext = this;
        }

        public List<string> ConfigurationNames { get; }

        public string CurrentConfigurationName { get; }

        public ConfigurationGroupVm Group { get; }
    }
}
