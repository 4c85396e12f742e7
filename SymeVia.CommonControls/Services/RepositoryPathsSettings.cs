using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SymeVia.Utilities;

namespace SymeVia.CommonControls.Services
{
    /// <summary>
    /// One place where configuration files may be kept; the active one is where they are read from.
    /// </summary>
    public class RepositoryPathConfig
    {
        public string Path { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The configuration-file locations the user knows of, as stored in the repository directory.
    /// </summary>
    public class RepositoryPathsSettings
    {
        public List<RepositoryPathConfig> Configs { get; set; } = new List<RepositoryPathConfig>();

        public RepositoryPathConfig GetActive()
        {
            return Configs.FirstOrDefault(c => c.IsActive);
        }
    }

    /// <summary>
    /// Reads and writes the locations file of one repository directory. With no directory given,
    /// the file sits in the tool's application-data folder. Loading a file that names no location
    /// yet stores the initial personal path as the active one.
    /// </summary>
    public class RepositoryPathsSettingsProvider
    {
        public const string FileName = "ConfigurationFilesLocationUserSettings.xml";

        private readonly string _initialPersonalPath;

        public RepositoryPathsSettingsProvider(string repositoryDirectory, string initialPersonalPath = null)
        {
            var directory = string.IsNullOrEmpty(repositoryDirectory)
                ? AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder()
                : repositoryDirectory;
            FilePath = System.IO.Path.Combine(directory, FileName);
            _initialPersonalPath = initialPersonalPath;
        }

        public string FilePath { get; }

        public RepositoryPathsSettings Load()
        {
            var settings = new RepositoryPathsSettings();
            if (File.Exists(FilePath))
            {
                using (var stream = File.OpenRead(FilePath))
                {
                    settings = (RepositoryPathsSettings)new XmlSerializer(typeof(RepositoryPathsSettings)).Deserialize(stream);
                }
            }
            if (settings.Configs.Count == 0 && !string.IsNullOrEmpty(_initialPersonalPath))
            {
                settings.Configs.Add(new RepositoryPathConfig { Path = _initialPersonalPath, IsActive = true });
                Save(settings);
            }
            return settings;
        }

        public void Save(RepositoryPathsSettings settings)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(RepositoryPathsSettings)).Serialize(stream, settings);
            }
        }
    }
}
