using System;
using System.Collections.Generic;
using System.IO;
using SymeVia.CommonControls.LoadFamilies;
using SymeVia.CommonControls.Services;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Utilities;
using SymeVia.Wpf.Extensions.Base;
using Xunit;

namespace SymeVia.Tests
{
    public class ConfigurationPathsTests
    {
        [Fact]
        public void ConfigurationFoldersLieUnderApplicationDataAndTheStoredPathIsReadBack()
        {
            var appData = Path.Combine(Path.GetTempPath(), "symevia-appdata-" + Guid.NewGuid().ToString("N"));
            var oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            try
            {
                var common = Path.Combine(appData, "SymeVia", GLOBAL_STATE.CommonSettingFolderName);
                var prefix = GLOBAL_PARAMETERS.CONF_PREFIX;
                Assert.Equal(Path.Combine(common, "Framing Configurations", prefix), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
                Assert.True(Directory.Exists(common));
                Assert.Equal(common, FramingConfigurationPathConfigUtils.GetPathSettingsOld().GetPath());
                Assert.Equal(Path.Combine(common, "Shop Drawing Configurations", "Shop Drawing Configurations", prefix),
                    ConfigurationRepositoryPathUtils.GetPathToShopDrawingConfigurationsMainFolder());
                Assert.Equal(Path.Combine(common, "Shop Drawing Configurations", "Dimensioning Configurations", prefix),
                    ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder());
                var filters = ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations();
                Assert.Equal(Path.Combine(common, "Selection Filters Configurations"), filters);
                Assert.True(Directory.Exists(filters));

                var chosen = Path.Combine(appData, "Chosen");
                FramingConfigurationPathConfigUtils.SetPath(FramingConfigurationPathConfigUtils.GetPathSettingsOld(), chosen);
                Assert.Equal(chosen, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

                // The CLT product reads the active location stored in the user-specific folder.
                var userFolder = Path.Combine(appData, "User");
                Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(userFolder));
                Assert.Equal(common, ConfigurePathsController.Create().SetDirectoryPath(userFolder).GetActiveLocation());
                AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles", userFolder);
                AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductE68CLT", "CLT");
                Assert.Equal(Path.Combine(common, "CLT"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());
            }
            finally
            {
                AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE68.SpecialFolderForUserSpecificFiles", null);
                AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductE68CLT", null);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
                if (Directory.Exists(appData)) Directory.Delete(appData, true);
            }
        }

        [Fact]
        public void LoadFamiliesModelStartsReadyAndItsCommandRunsWhenItCan()
        {
            var model = new MultiSelcectModelWithImage<string>();
            Assert.Empty(model.Items);
            Assert.Empty(model.CustomItems.Items);
            Assert.Equal("Company Catalog Name", model.CustomItems.DisplayColumnCaption);

            var received = new List<object>();
            var allowed = false;
            model.OkCommand = new RelayCommand(p => received.Add(p), _ => allowed);
            model.OkCommand.Execute(1);
            allowed = true;
            model.OkCommand.Execute(2);
            Assert.Equal(new object[] { 2 }, received);
        }
    }
}
