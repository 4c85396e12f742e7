using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using SymeVia.ElementExtentions.StorageClasses;
using SymeVia.ElementExtentions.StorageClasses.CNC.DataClasses;
using SymeVia.Geometry;
using SymeVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using SymeVia.GeometryAnalyzer.Models;
using SymeVia.SmartBrowser.Mui;
using SymeVia.SplitExtentions.HelperClasses;
using SymeVia.Wpf.Styles;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SymeVia.Tests
{
    public class SmallPartsTests
    {
        [Fact]
        public void SmartWallsResourcesShipStringsAndIcons()
        {
            Assert.Equal("SymeVia", SymeVia.Revit.SmartWalls.Properties.Resources.ApplicationData_ProductE68);
            Assert.Equal("Smart Walls", SymeVia.Revit.SmartWalls.Properties.Resources.ApplicationData_SubProductE68);
            Assert.Equal(16, SymeVia.Revit.SmartWalls.Properties.Resources.Joins.Width);
        }

        [Fact]
        public void SplitExtensionsDescriptionWrapsLocalizedText()
        {
            Assert.Equal("[Identity Data]", new LocalizedAttributeSplitExtensions("labelIdentityData", "x", "[", "]").Description);
            Assert.Equal("fallback", new LocalizedAttributeSplitExtensions("noSuchKey", "fallback").Description);
        }

        [Fact]
        public void LineComparerMatchesEndPointsInOrder()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, reversed));
        }

        [Fact]
        public void ThemeResourcesHoldCommonLightAndDark()
        {
            var themes = new AvailableThemeResources();
            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }

        [Fact]
        public void SmartBrowserMuiTranslatesStringsAndControls()
        {
            Assert.Equal("Identity Data", SmartBrowserMui.GetString("labelIdentityData"));
            Assert.Equal("dflt", SmartBrowserMui.GetString("noSuchKey", "dflt"));
            using (var form = new Form { Text = "labelIdentityData" })
            {
                var label = new Label { Text = "labelIdentityData" };
                var plain = new Label { Text = "plain" };
                var panel = new Panel();
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(plain);
                SmartBrowserMui.SetControlsText(form);
                Assert.Equal("Identity Data", form.Text);
                Assert.Equal("Identity Data", label.Text);
                Assert.Equal("plain", plain.Text);
            }
        }

        [Fact]
        public void CncCommandInfoHoldsCommand()
        {
            var info = new CncCommandInfo(CncCommand.Nailing, "N1", 10, 20, 0.5);
            Assert.Equal(CncCommand.Nailing, info.Command);
            Assert.Equal("N1", info.CommandCode);

            var raised = new List<string>();
            info.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            info.Command = CncCommand.Nailing;
            info.CommandCode = "N2";
            info.DimensionFromStartEnd = 15;
            info.CommandTolerance = 0.25;
            info.CommandLength = 30;
            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, raised);
        }

        [Fact]
        public void InsertedElementDataDeletesFirstPairOfInsertedElement()
        {
            var data = new InsertedElementData();
            Element host = new Element(), inserted = new Element(), other = new Element();
            var first = data.AddItem(host, inserted);
            data.AddItem(other, inserted);
            var kept = data.AddItem(host, other);
            data.Delete(inserted);
            Assert.Equal(2, data.Items.Count);
            Assert.DoesNotContain(first, data.Items);
            Assert.Contains(kept, data.Items);
        }

        [Fact]
        public void EmptyPrecollectorGivesStoredCuts()
        {
            var cuts = new List<CutInfo> { new CutInfo() };
            var collector = new CutsPrecollectorEmpty { Cuts = cuts };
            Assert.Same(cuts, collector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }
    }
}
