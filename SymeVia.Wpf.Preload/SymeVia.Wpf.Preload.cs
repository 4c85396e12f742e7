/*
 * Forces several WPF-related assemblies to load up front by constructing and discarding one
 * instance of a type from each. Only the side effect of loading the assembly and initializing the
 * type matters.
 */
using SymeVia.Wpf.Controls;
using SymeVia.Wpf.Common;

namespace SymeVia.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Each line is independent; removing one leaves that assembly to load on first use
            // elsewhere.
            new SymeVia.Wpf.Extensions.WpfStylesPreload();
            new SymeVia.Wpf.Styles.WpfStylesPreload();
            new SymeVia.Wpf.Controls.Preload();                           // SymeVia.Wpf.Controls.Preload
            new SymeVia.Wpf.Common.Preload();                             // SymeVia.Wpf.Common.Preload
            new Ac.WpfControls.IntegerUpDown();                         // Ac.WpfControls.dll
            new SymeVia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();                            // SymeVia.TreeListViewControl.dll
            new SymeVia.HelpWindow.ToolTipModlessWindow.HelpItem();       // SymeVia.HelpWindow.dll
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();       // Microsoft.Xaml.Behaviors.dll
        }
    }
}
