using System.Collections.Generic;
using System.ComponentModel;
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
using SymeVia.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;
using SymeVia.Wpf.Extensions.EventsHandlers.WeakAction;
using SymeVia.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace SymeVia.Tests
{
    public class FramingTreeTests
    {
        private const string Images = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\";

        private sealed class TabList
        {
            public readonly List<TreeViewTabProviderWithAddRemove> Tabs = new List<TreeViewTabProviderWithAddRemove>();
            public void Add(TreeViewTabProviderWithAddRemove tab) => Tabs.Add(tab);
            public void Remove(TreeViewTabProviderWithAddRemove tab) => Tabs.Remove(tab);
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

            var owner = new TabList();
            var data = new object();
            var built = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Siding").SetDisplayName("Siding Nailing")
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove))
                .SetDataContext(data).Build();
            Assert.Equal(Images + @"PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png", built.TabInnerImage);
            Assert.Same(data, built.Data);
            built.AddTab();
            Assert.Same(built, Assert.Single(owner.Tabs));
            built.RemoveTab();
            Assert.Empty(owner.Tabs);
        }

        [Fact]
        public void PointFacesTabsTakeLocalizedImages()
        {
            Assert.Equal(Images + @"SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
            Localization.Language = "de";
            try
            {
                Assert.Equal(Images + @"SmartDetails\Resources\Images\Tabs\PointSideFacesTree_Tab1_2D_X_de.png", new PointSideFacesTab(null, null, null, null).TabInnerImage);
            }
            finally
            {
                Localization.Language = "en";
            }
        }

        [Fact]
        public void TreeNodesPerHostMaterialAndConfiguration()
        {
            // Steel swaps wall noggings to bridging; on floors the host icons are set after it.
            Assert.EndsWith(@"\Tree\Bridging.png", new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).Nogging.ResourceImage);
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
            Assert.EndsWith(@"\Tree\FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("BattenDoorFraming_King_Studs", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("DoorFraming", StudType.KingStud));

            GLOBAL_STATE.HostType = FrameHostType.RoofFrame;
            try
            {
                Assert.Equal("Studs, Top and Bottom Plates", new TreeNodesInfoVM(FrameHostType.RoofFrame).WallFraming.DisplayName);
            }
            finally
            {
                GLOBAL_STATE.HostType = FrameHostType.WallFrame;
            }

            GLOBAL_STATE.ConcreteTool = true;
            try
            {
                Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting).Nogging.IsVisible);
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting).Nogging.IsVisible);
            }
            finally
            {
                GLOBAL_STATE.ConcreteTool = false;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }

            // Tabs take name, icon and visibility from the node of their tag; Bridging from Nogging.
            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            floor.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, bridging });
            Assert.Equal("Door Framing", door.Name);
            Assert.False(door.IsVisible);
            Assert.Equal(floor.Nogging.ResourceImage, bridging.ImageResourceName);

            var tree = new TreeNodesInfoVM();
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
            batten.SetTo(tree);
            Assert.Equal(ConfigurationType.Batting, tree.Ct);
            Assert.Same(batten.Nogging, tree.Nogging);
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
        }

        [Fact]
        public void TrussMemberTypeLabels()
        {
            string Label(TrussMemberType type) => ((DescriptionAttribute)typeof(TrussMemberType).GetField(type.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
            Assert.Equal("Top Chord", Label(TrussMemberType.TopChord));
        }
    }
}
