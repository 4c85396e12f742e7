/*
 * Resolves, creates and deletes the folders that hold framing tool settings and configuration
 * files, and shows or loads the dialog where the user picks a repository location.
 * GetPathToCommonToolFolderNotChanging builds a fixed per-user folder under application data and
 * creates it if absent. GetFramingToolsMainToolFolder chooses between that folder and a stored
 * path, and the configuration getters append fixed subfolder names to its result. The two dialog
 * methods read the same config key for the repository directory, and ConfigurePath writes a
 * derived "Tool Settings" path back through AppDomainUtils.ConfigAppDomain.
 */
using System;
using System.IO;
using SymeVia.CommonControls.Services;
using SymeVia.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using SymeVia.Utilities;
using PathUtils = SymeVia.Utilities.AppDomainUtils.ApplicationData;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>
        /// Builds the paths dialog without showing it and loads its settings provider. It returns
        /// true when at least one configuration was loaded. A null directory argument falls back to
        /// the configured value, with string.Empty passed as the default.
        /// </summary>
        public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles", string.Empty);
            var path = GetPathToCommonToolFolderNotChanging();
            return new ConfigurePathsShower()
                       .SetRepositoryDirectory(configDirectoryPath)
                       .SetInitialPersonalPath(path)
                       .CreateDockSettingsProvider()
                       .Load().
                       Configs.Count > 0;
        }
        /// <summary>
        /// Shows the dialog modally and returns its result unchanged. The "Window" key is written
        /// only when the user confirmed and the controller's active location exists as a directory.
        /// For example, an active location of C:\Data\Tools stores C:\Data\Tools\Tool Settings.
        /// </summary>
        public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles", string.Empty);
            var path = GetPathToCommonToolFolderNotChanging();
            var dialogResult = new ConfigurePathsShower()
                                .SetTitle(formTitle)
                                .SetMainOuterGroupBoxHeader(formSubtitle ??
                                            Ac.Mui.Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
                                .SetRepositoryDirectory(configDirectoryPath)
                                .SetInitialPersonalPath(path)
                                .ShowDialog();

            if (dialogResult)
            {
                var toolFolder = ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath).GetActiveLocation();
                if (InputOutputUtilities.DirectoryExists(toolFolder))
                {
                    string value = Path.Combine(toolFolder, "Tool Settings");
                    AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles.Window", value);
                }
            }
            return dialogResult;
        }

        /// <summary>
        /// Directory.CreateDirectory exceptions are not caught here, so callers get either an
        /// existing folder or an exception.
        /// </summary>
        public static string GetPathToCommonToolFolderNotChanging()
        {
            string commonToolFolder;
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                commonToolFolder = PathUtils.GetApplicationDataAndToolFolder();
            }
            else
            {
                // Nests the common settings folder inside the tool-name folder under the roaming
                // ApplicationData folder.
                var toolNameDirOld = PathUtils.GetFolderNameInFolder(PathUtils.GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PathUtils.FileExistsAction.DoNothing);
                commonToolFolder = PathUtils.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, toolNameDirOld, PathUtils.FileExistsAction.DoNothing);
            }
            if (!Directory.Exists(commonToolFolder))
            {
                Directory.CreateDirectory(commonToolFolder);
            }
            return commonToolFolder;
        }

        /// <summary>
        /// In truss mode the result never reads the stored path.
        /// </summary>
        public static string GetFramingToolsMainToolFolder()
        {
            string mainToolFolder;
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                var folder = GetPathToCommonToolFolderNotChanging();
                if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    folder = Path.Combine(folder, AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE68CLT", string.Empty));
                }

                return folder;
            }

            var settings = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
            mainToolFolder = settings.GetPath();
            // Seeds the stored setting with the fixed folder, so later calls read a saved path
            // instead of falling back again.
            if (mainToolFolder == null)
            {
                mainToolFolder = GetPathToCommonToolFolderNotChanging();
                FramingConfigurationPathConfigUtils.SetPath(settings, mainToolFolder);
            }

            // For CLT or smart documentation, the stored path just read or seeded is replaced by
            // GetPathSettings plus the subproduct folder name.
            if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                mainToolFolder = FramingConfigurationPathConfigUtils.GetPathSettings();
                mainToolFolder = Path.Combine(mainToolFolder, AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE68CLT", string.Empty));
            }
            return mainToolFolder;
        }

        /// <summary>
        /// These getters only combine paths and do not create the folders.
        /// </summary>
        public static string GetPathToFramingConfigurations()
        {
            return Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
        }
        private static string GetPathToFramingConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
        }

        public static string GetPathToShopDrawingConfigurationsMainFolder()
        {
            // The folder name repeats on purpose of the layout, giving <main>\Shop Drawing
            // Configurations\Shop Drawing Configurations\<CONF_PREFIX>.
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetPathToFrameDimensioningConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetOrCreatePathToSelectionFiltersConfigurations()
        {
            var path = Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
            try
            {
                // CreateDirectory does nothing if the folder already exists. On any failure the
                // method returns an empty string, so callers must check for empty rather than
                // catch an exception.
                Directory.CreateDirectory(path);
            }
            catch (System.Exception)
            {
                path = string.Empty;
            }
            return path;
        }

        public static string GetPathToCommonToolFolder()
        {
            // Every configuration getter goes through here, so they all follow the truss and CLT
            // branching of GetFramingToolsMainToolFolder.
            return GetFramingToolsMainToolFolder();
        }

        public static void DeleteDefaultFramingConfigurationsFolder()
        {
            try
            {
                // Resolving the path creates the folder first if it is missing, just before it is
                // deleted. Only the fixed folder is removed, not a different stored or CLT path,
                // and every exception is swallowed.
                var path = GetPathToCommonToolFolderNotChanging();
                Directory.Delete(path, true);
            }
            catch
            {
                // ignored
            }
        }
    }
}
