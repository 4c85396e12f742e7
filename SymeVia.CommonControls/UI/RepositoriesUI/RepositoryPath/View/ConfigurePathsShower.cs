using SymeVia.CommonControls.Classes.Windows;
using SymeVia.CommonControls.Services;

namespace SymeVia.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Sets up and shows the dialog where the user picks the location of the configuration files.
    /// </summary>
    public class ConfigurePathsShower
    {
        private string _title;
        private string _mainOuterGroupBoxHeader;
        private string _repositoryDirectory;
        private string _initialPersonalPath;

        public ConfigurePathsShower SetTitle(string title)
        {
            _title = title;
            return this;
        }

        public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
        {
            _mainOuterGroupBoxHeader = header;
            return this;
        }

        public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
        {
            _repositoryDirectory = repositoryDirectory;
            return this;
        }

        public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public RepositoryPathsSettingsProvider CreateDockSettingsProvider()
        {
            return new RepositoryPathsSettingsProvider(_repositoryDirectory, _initialPersonalPath);
        }

        /// <summary>
        /// True when the user saved; the chosen active location is then stored.
        /// </summary>
        public bool ShowDialog()
        {
            var provider = CreateDockSettingsProvider();
            var viewModel = new ConfigurePathsViewModel(provider.Load(), _mainOuterGroupBoxHeader);
            var window = new TemplateWindowHost { Title = _title, DataContext = viewModel };
            window.ContentHost.Content = new ConfigurePathsView();
            var result = window.ShowDialog() == true;
            if (result)
            {
                provider.Save(viewModel.ToSettings());
            }
            return result;
        }
    }
}
