/*
 * Opens a modal grouping window for a configuration, with one of two setups chosen by the kind of
 * configuration manager. For an MEP manager, a view manager is built from the manager's
 * repositories, its current configuration name and its current group. Otherwise a group view
 * model, wrapped in a tab, becomes the window's data context. Each branch merges its own XAML data
 * templates. After sizing the window and binding its settings to a file, the group is copied and
 * the copy is restored unless the dialog is confirmed.
 */
using System;
using System.Windows;
using SymeVia.CommonControls.Classes.Windows;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices.FrameSupport.View;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.ConfigurationGroup;
using Localization = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;

public class DetailsGroupingController
{
    public static void ShowConfigurationWindow(SmartDetailsConfiguration config,
        DetailsConfigurationManagerBase configurationManager)
    {
        var window = new TemplateWindowHost { Title = Localization.GetString("globalCaptionConfigurationGroup") };
        
        if (configurationManager is MepConfigurationsManager mepManager)
        {
            // GetCurentConfig(false) may return null, and in that case a null configuration name
            // is passed on.
            var control = new DetailsConfigurationsForGroupingViewManager(
                window,
                mepManager.GetDetailsRepository(),
                mepManager.GetGroupRepository(),
                mepManager.GetCurentConfig(false)?.ConfigurationName,
                mepManager.GetCurrentGroup(),
                config.GetConfigType());

            SetTemplateDictionariesWindow(window);
        }
        else
        {
            // The group repository is looked up by the configuration's type, so groups are kept
            // separately for each configuration type.
            var vm = new ConfigurationGroupVm(config.ConfigurationGroup,
                SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations.ConfigurationsGroupRepository.GetRepository(config.GetConfigType()));
            vm.SelectColumnCaption = Localization.GetString("globalCaptionAdd");

            window.Title = Localization.GetString("labelGrouping");
            window.DataContext = new ConfigurationGroupTab { Data = vm };
            
            SetTemplateDictionaries(window);
        }

        // Manual sizing lets the fixed width and height below apply instead of growing to fit the
        // content; the width is pinned at 390, or 415 for the MEP hangers tool type.
        window.SizeToContent = SizeToContent.Manual;
        window.MinWidth = window.MaxWidth = window.Width = 390;
        if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
        {
            window.MinWidth = window.MaxWidth = window.Width = 415;
        }

        window.Height = 420;

        // The Topmost value is copied from the manager's window, so the dialog stacks the same way
        // as its owner.
        window.Topmost = configurationManager.Window.Topmost;
        ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(window, "GroupsWindowSettings.xml", true, true);

        window.ButtonOk.Content = Localization.GetString("globalCaptionSave");
        window.buttonCancel.Content = Localization.GetString("globalCaptionClose");

        // ShowDialog returns true only on confirmation, so a cancel or close (false or null) puts
        // back the group copied before the dialog opened, dropping any edits.
        var backUpGroup = config.ConfigurationGroup.CloneXML();
        if (window.ShowDialog() != true) config.ConfigurationGroup = backUpGroup;
    }
    
    private static void SetTemplateDictionaries(TemplateWindowHost window)
    {
        var resourceDictionary = new ResourceDictionary();
        // The pack URI loads a XAML resource compiled into this assembly, and merging it gives the
        // window templates for its non-MEP data context.
        resourceDictionary.Source = new Uri("pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\View\\GroupsDataTemplates.xaml"
            , UriKind.RelativeOrAbsolute);
        window.Resources.MergedDictionaries.Add( resourceDictionary);
    }

    private static void SetTemplateDictionariesWindow(TemplateWindowHost window)
    {
        // This template dictionary is used only by the MEP branch.
        var resourceDictionary = new ResourceDictionary();
        resourceDictionary.Source = new Uri(
            "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\View\\GroupingWindow\\SmartDetailsGroupingWindowDataTemplate.xaml",
            UriKind.RelativeOrAbsolute);
        window.Resources.MergedDictionaries.Add(resourceDictionary);
    }
}
