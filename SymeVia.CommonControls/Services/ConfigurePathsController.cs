namespace SymeVia.CommonControls.Services
{
    /// <summary>
    /// Reads the configuration-file locations stored in a repository directory.
    /// </summary>
    public class ConfigurePathsController
    {
        private string _directoryPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        /// <summary>
        /// The active location, or null when the directory stores none.
        /// </summary>
        public string GetActiveLocation()
        {
            return new RepositoryPathsSettingsProvider(_directoryPath).Load().GetActive()?.Path;
        }
    }
}
