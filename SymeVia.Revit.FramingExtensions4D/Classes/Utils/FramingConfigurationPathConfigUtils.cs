using System.IO;
using System.Xml.Serialization;
using SymeVia.CommonControls.Services;
using SymeVia.Utilities;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The stored location of the framing configurations.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        public const string FileName = "FramingConfigurationPath.xml";

        public class FramingConfigurationPathSettings
        {
            public string Path { get; set; }

            /// <summary>
            /// Null while no path has been stored.
            /// </summary>
            public string GetPath()
            {
                return Path;
            }
        }

        /// <summary>
        /// The path stored in the common tool folder; an empty settings object when none is stored.
        /// </summary>
        public static FramingConfigurationPathSettings GetPathSettingsOld()
        {
            var file = GetSettingsFile();
            if (!File.Exists(file))
            {
                return new FramingConfigurationPathSettings();
            }
            using (var stream = File.OpenRead(file))
            {
                return (FramingConfigurationPathSettings)new XmlSerializer(typeof(FramingConfigurationPathSettings)).Deserialize(stream);
            }
        }

        public static void SetPath(FramingConfigurationPathSettings settings, string path)
        {
            settings.Path = path;
            using (var stream = File.Create(GetSettingsFile()))
            {
                new XmlSerializer(typeof(FramingConfigurationPathSettings)).Serialize(stream, settings);
            }
        }

        /// <summary>
        /// The active location the user chose among the configuration-file locations of the
        /// user-specific folder, else the common tool folder.
        /// </summary>
        public static string GetPathSettings()
        {
            var directory = AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles", string.Empty);
            return ConfigurePathsController.Create().SetDirectoryPath(directory).GetActiveLocation()
                   ?? ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging();
        }

        private static string GetSettingsFile()
        {
            return Path.Combine(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging(), FileName);
        }
    }
}
