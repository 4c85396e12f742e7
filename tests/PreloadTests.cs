using System;
using System.Linq;
using SymeVia.Wpf.Preload;
using Xunit;

namespace SymeVia.Tests
{
    public class PreloadTests
    {
        [Fact]
        public void LoadLoadsEachNamedAssembly()
        {
            // A fresh domain, so that no other test has loaded the assemblies before Load.
            var domain = AppDomain.CreateDomain("preload", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(LoadAndListAssemblies);
                var loaded = (string[])domain.GetData("loaded");
                foreach (var name in new[] { "SymeVia.Wpf.Extensions", "SymeVia.Wpf.Styles", "SymeVia.Wpf.Controls", "SymeVia.Wpf.Common",
                    "Ac.WpfControls", "SymeVia.TreeListViewControl", "SymeVia.HelpWindow", "Microsoft.Xaml.Behaviors" })
                    Assert.Contains(name, loaded);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void LoadAndListAssemblies()
        {
            Preloader.Load();
            AppDomain.CurrentDomain.SetData("loaded", AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToArray());
        }
    }
}
