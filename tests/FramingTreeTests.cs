using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.DB.Structure;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Forms;
using SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using SymeVia.Revit.FramingExtensions4D.Forms.RP;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using SymeVia.Wpf.Extensions.EventsHandlers.WeakAction;
using SymeVia.Wpf.Extensions.ObservableCollections;
using Xunit;
using System.ComponentModel;
using SymeVia.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;

namespace SymeVia.Tests
{
    // Localization.Language and the framing globals are process-wide: tests that change them run one at a time.
    [Collection("Language")]
    public class FramingTreeTests
    {
        private const string Images = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\";

        private sealed class TabList
        {
            public readonly List<TreeViewTabProviderWithAddRemove> Tabs = new List<TreeViewTabProviderWithAddRemove>();
            public void Add(TreeViewTabProviderWithAddRemove tab) => Tabs.Add(tab);
            public void Remove(TreeViewTabProviderWithAddRemove tab) => Tabs.Remove(tab);
            public bool Yes() => true;
            public bool No() => false;
        }

        private sealed class DoubleTab : DoubleTabOpeningRuleParameterProviderBase
        {
        }

        [Fact]
        public void PartConfigurationTabsAndBuilder()
        {
            var tab = new LInnerCornerInnerTabProvider();
            Assert.Equal("PartConnectionSettingsWithSecondaryTab", tab.TAG);
            Assert.Equal("Inner Corner, Inner Sheathing", tab.DisplayName);
            Assert.Equal(Images + @"PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2_2D.png", tab.TabInnerImage);
            Assert.Equal(Images + @"PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2_3D.png", tab.TabOutterImage);

            var nailing = new ExteriorSheatingNailingTab("globalCaptionOuterSheating", "Outer", "missingKey", "Exterior");
            Assert.Equal("Outer Sheathing", nailing.DisplayName);
            Assert.Equal("Exterior", nailing.GroupBoxDisplayName);

            var owner = new TabList();
            var data = new object();
            var built = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Siding").SetDisplayName("Siding Nailing")
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove))
                .SetDataContext(data).Build();
            Assert.Equal(Images + @"PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png", built.TabInnerImage);
            Assert.False(built.TabOutterImageVisible);
            Assert.Same(data, built.Data);
            built.AddTab();
            Assert.Same(built, Assert.Single(owner.Tabs));
            built.RemoveTab();
            Assert.Empty(owner.Tabs);
        }

        [Fact]
        public void PointFacesTabsTakeLocalizedImagesAndAskBeforeAdding()
        {
            var owner = new TabList();
            var add = new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add);
            var end = new PointEndFacesTab(add, null, new WeakFunc<bool>(owner.No), null);
            Assert.Equal(Images + @"SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png", end.TabInnerImage);
            end.AddTab();
            Assert.Empty(owner.Tabs);

            Localization.Language = "de";
            try
            {
                var side = new PointSideFacesTab(add, null, new WeakFunc<bool>(owner.Yes), null);
                Assert.Equal(Images + @"SmartDetails\Resources\Images\Tabs\PointSideFacesTree_Tab1_2D_X_de.png", side.TabInnerImage);
                side.AddTab();
                Assert.Same(side, Assert.Single(owner.Tabs));
            }
            finally
            {
                Localization.Language = "en";
            }
        }

        [Fact]
        public void WallFloorAndRoofTrees()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wall.WallFraming.DisplayName);
            Assert.Equal("Free End Connection", wall.FConnection.DisplayName);
            Assert.True(wall.DoorFraming.IsVisible);
            Assert.Equal("Bridging", wall.Nogging2.PreviewResourceImage);
            Assert.EndsWith(@"\Tree\Bridging.png", new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).Nogging.ResourceImage);

            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.False(floor.DoorFraming.IsVisible);
            Assert.Equal("FloorOpeningFrame", floor.OpeningFraming.PreviewResourceImage);
            Assert.Equal("FloorWindowFraming", floor.WindowFraming.PreviewResourceImage);
            Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal("Details on Joists", floor.DetailsOnStud.DisplayName);
            Assert.Equal(Images + @"Resources\Images\Tree\FloorFrame\Noging.png", new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel).Nogging.ResourceImage);

            GLOBAL_STATE.HostType = FrameHostType.RoofFrame;
            try
            {
                var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
                Assert.Equal(FrameHostType.RoofFrame, roof.Ft);
                Assert.Equal("Studs, Top and Bottom Plates", roof.WallFraming.DisplayName);
                Assert.Equal("RoofWallFrame", roof.CommonSettings.PreviewResourceImage);
                Assert.Equal("Ridge Joist", roof.Ridge.DisplayName);
                Assert.EndsWith(@"\Tree\RoofFrame\ContinuousNoging.png", roof.Nogging2.ResourceImage);
            }
            finally
            {
                GLOBAL_STATE.HostType = FrameHostType.WallFrame;
            }
        }

        [Fact]
        public void LogSidingBattenAndNailerTrees()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal("Wood Log", log.Nogging.DisplayName);
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.DoorFraming.PreviewResourceImage);
            Assert.False(log.Ridge.IsVisible);

            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(FrameHostType.WallFrame, flooring.Ft);
            Assert.Equal("Transverse Flooring", flooring.Nogging.DisplayName);
            Assert.Equal("Flooring", flooring.Nogging2.DisplayName);
            Assert.EndsWith(@"\Tree\Floor_Flooring\FLFlooring.png", flooring.VerticalNogging.ResourceImage);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.VerticalSiding, vertical.Ct);
            Assert.Equal("VerticalSidingWallFrame", vertical.CommonSettings.PreviewResourceImage);
            Assert.EndsWith(@"\Tree\VerticalSiding\VerticalNoging.png", vertical.VerticalNogging.ResourceImage);

            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal("Batten", roofBatten.Nogging.DisplayName);
            Assert.False(roofBatten.Nogging2.IsVisible);
            Assert.EndsWith(@"\Tree\Roof_Batten\Common_Settings.png", roofBatten.CommonSettings.ResourceImage);
            Assert.Equal("Horizontal Nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);

            GLOBAL_STATE.ConcreteTool = true;
            try
            {
                var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting);
                Assert.False(nailer.Nogging.IsVisible);
                Assert.True(nailer.TConnection.IsVisible);
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting).Nogging.IsVisible);
            }
            finally
            {
                GLOBAL_STATE.ConcreteTool = false;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }

        [Fact]
        public void SetToPushesNodesToTabsAndTrees()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            var holes = new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" };
            floor.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, bridging, holes });
            Assert.Equal("Door Framing", door.Name);
            Assert.False(door.IsVisible);
            Assert.Equal("Nogging 1", bridging.Name);
            Assert.Equal(floor.Nogging.ResourceImage, bridging.ImageResourceName);
            Assert.Equal("Vertical Service Holes", holes.Name);

            var tree = new TreeNodesInfoVM();
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
            batten.SetTo(tree);
            Assert.Equal(ConfigurationType.Batting, tree.Ct);
            Assert.Same(batten.Nogging, tree.Nogging);
        }

        [Fact]
        public void PreviewImageFromConfigurationTagAndStudType()
        {
            Assert.Equal("BattenDoorFraming_King_Studs", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("LogWindowFraming_Sill", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).GetPreviewImage("OpeningFraming", StudType.SillStud));
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("FloorWallFraming_Bottom_Plate_Cut", floor.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("WallFraming_Top_Plate", wall.GetPreviewImage("WallFraming", StudType.TopStud));
            Assert.Equal(wall.DoorFraming.PreviewResourceImage, wall.GetPreviewImage("DoorFraming", StudType.VerticalStud));
        }

        [Fact]
        public void SetTabNamesRenamesFromStudTypes()
        {
            var nogging = new NoggingInfoVM { TAG = "Nogging", GroupName = "Group", Index = 1 };
            var block = new NoggingBlockVm { TAG = "Block", GroupName = "Group" };
            var invalid = new NoggingInfoVM { TAG = "Other", GroupName = "Group", StudsType = StudType.INVALID };
            var nested = new NoggingInfoVM { TAG = "JoinedTrimmerCustomType", GroupName = "Group", StudsType = StudType.TopStud, Index = 2 };
            var doubleTab = new DoubleTab { TAG = "JoinedTrimmerCustomType", GroupName = "Group", StudsType = StudType.KingStud, DisplayName = "kept" };
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested } });
            var own = new NoggingInfoVM { TAG = "Nogging", DisplayName = "own" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nogging, block, invalid, doubleTab } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { own } }
            };

            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Steel);

            Assert.Equal("Bridging II", nogging.DisplayName);
            Assert.Equal("Bridging 1", block.DisplayName);
            Assert.Equal("Group", invalid.DisplayName);
            Assert.Equal("kept", doubleTab.DisplayName);
            Assert.Equal("Top Track III", nested.DisplayName);
            Assert.Equal("own", own.DisplayName);

            TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);
            Assert.Equal("Horizontal Siding II", nogging.DisplayName);
            Assert.Equal("Top Plate III", nested.DisplayName);
        }

        [Fact]
        public void TrussMemberTypeLabels()
        {
            string Label(TrussMemberType type) => ((DescriptionAttribute)typeof(TrussMemberType).GetField(type.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
            Assert.Equal("Top Chord", Label(TrussMemberType.TopChord));
            Assert.Equal("Diagonal Web", Label(TrussMemberType.DiagonalWeb));
        }
    }
}
