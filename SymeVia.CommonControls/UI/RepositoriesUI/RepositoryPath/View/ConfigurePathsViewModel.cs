using System.Collections.ObjectModel;
using System.Linq;
using SymeVia.CommonControls.Services;

namespace SymeVia.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// The locations listed in the dialog; the selected one becomes the active location.
    /// </summary>
    public class ConfigurePathsViewModel
    {
        public ConfigurePathsViewModel(RepositoryPathsSettings settings, string mainOuterGroupBoxHeader)
        {
            MainOuterGroupBoxHeader = mainOuterGroupBoxHeader;
            Configs = new ObservableCollection<RepositoryPathConfig>(settings.Configs);
            SelectedConfig = settings.GetActive();
        }

        public string MainOuterGroupBoxHeader { get; }

        public ObservableCollection<RepositoryPathConfig> Configs { get; }

        public RepositoryPathConfig SelectedConfig { get; set; }

        public RepositoryPathsSettings ToSettings()
        {
            foreach (var config in Configs)
            {
                config.IsActive = config == SelectedConfig;
            }
            return new RepositoryPathsSettings { Configs = Configs.ToList() };
        }
    }
}
