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
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            foreach (var name in new[] { "SymeVia.Wpf.Extensions", "SymeVia.Wpf.Styles", "SymeVia.Wpf.Controls", "SymeVia.Wpf.Common",
                "Ac.WpfControls", "SymeVia.TreeListViewControl", "SymeVia.HelpWindow", "Microsoft.Xaml.Behaviors" })
                Assert.Contains(name, loaded);
        }
    }
}
