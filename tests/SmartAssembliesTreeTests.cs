using System.Collections.Generic;
using System.Linq;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Revit.FramingExtensions4D.Forms;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Xunit;

namespace SymeVia.Tests
{
    public class SmartAssembliesTreeTests
    {
        private const string Tabs = @"..\Resources\Images\SM\Tabs\";
        private const string Side = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\";

        [Fact]
        public void TabImagesFollowTheSubscribedSettings()
        {
            var settings = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(settings);

            Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" }, vm.TreeNodes.Select(n => n.DisplayName));
            Assert.Equal(new[] { 6, 1, 1, 1 }, vm.TreeNodes.Select(n => n.TabsProvider.Count));
            var tabs = vm.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>().ToDictionary(t => t.TAG);
            Assert.Equal("Smart Dimensions", tabs["SmartDimensioningTabTemplate"].DisplayName);
            Assert.Equal(Tabs + "CommonDimensioning.png", tabs["CommonDimensioningInView"].TabInnerImage);
            Assert.Equal(Tabs + "OpeningsNSDC.png", tabs["Openings"].TabInnerImage);
            Assert.Equal(Tabs + "StandartCutsNS.png", tabs["StandartCuts"].TabInnerImage);
            Assert.Equal(Tabs + "JointDimensions.png", tabs["MESlitOnEquality"].TabInnerImage);
            Assert.Equal(Tabs + "NotePositioning.png", tabs["NotesPositioning"].TabInnerImage);
            Assert.Equal(Side + "DimensionPrioritySide.png", tabs["DimensioningPriority"].TabOutterImage);

            var raised = new List<string>();
            settings.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            settings.PositioningRule = DimensionPositioningRules.ConnectLeftBottom;
            settings.JoinOpeningsInOneLine = true;
            settings.CutIsOpeningIfBiggerThen = 5.0;
            settings.JoinStandartAndNonStandartCuts = true;
            settings.MainElementPriorities.Priorities.First(p => p.View == MainElementView.Back).IsChecked = true;
            settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            settings.DimesnionPrioritys.Priority.First(p => p.Item == DimensionableItemType.Openings).IsSelected = true;
            var notes = settings.DimesnionPrioritys.NotePositioningSettings;
            notes.PutNoteUnderlines = true;
            notes.NoteUnderlineLeft = true;
            notes.JoinDimensionCorners = true;

            Assert.Equal(new[] { "PositioningRule", "JoinOpeningsInOneLine", "CutIsOpeningIfBiggerThen", "JoinStandartAndNonStandartCuts" }, raised);
            Assert.Equal(Tabs + "DimensioningRulesTL.png", tabs["DimensioningRules"].TabInnerImage);
            Assert.Equal(Tabs + "OpeningsTLJDO.png", tabs["Openings"].TabInnerImage);
            Assert.Equal(Tabs + "StandartCutsTLJALL.png", tabs["StandartCuts"].TabInnerImage);
            Assert.Equal(Tabs + "CommonDimensioningB.png", tabs["CommonDimensioningInView"].TabInnerImage);
            Assert.Equal(Tabs + "JointDimensionsJ.png", tabs["MESlitOnEquality"].TabInnerImage);
            Assert.Equal(Side + "DimensionPrioritySideOO.png", tabs["DimensioningPriority"].TabOutterImage);
            Assert.Equal(Tabs + "NotePositioningLC.png", tabs["NotesPositioning"].TabInnerImage);
        }
    }
}
