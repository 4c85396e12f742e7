/*
 * Builds the caption, icon URI, preview key and visibility of each node in a framing settings
 * tree, then pushes them onto the live tabs and renames the rule parameters inside those tabs. A
 * new instance starts from field-initialized wall defaults. The host constructor or one of the
 * static builders then overwrites those values, and the siding, vertical siding and batten
 * builders are layered on the log builder, where each later assignment wins. Ct and Ft, set by
 * whichever builder ran last, decide the prefix GetPreviewImage returns and the stud-type names
 * SetTabNames looks up. Ridge, brace and horizontal nogging visibility follow the global
 * concrete-tool state and OPEN_ALL_TREE, read when a builder runs, and OPEN_ALL_TREE also stops
 * tab visibility from being pushed. The public SetTo shares node objects between instances, so a
 * node changed after that call changes in both.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;
using SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Wpf.Extensions.ObservableCollections;
using System;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using SymeVia.Revit.FramingExtensions4D.Forms.RP;

namespace SymeVia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings tree node: caption, icon, preview key and visibility.
    /// The static builders stack on each other: GetLogInfo, then GetSidingInfo, then
    /// GetVerticalSidingInfo or GetBattenInfo. Each layer overwrites what its base set, so the last
    /// assignment to a property is the one that counts.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// The parameterless constructor leaves Ft at FloorFrame. The builders and the host
        /// constructor assign it.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// The constructors leave this unset except on floor and roof hosts. Each static builder
        /// assigns it, and GetPreviewImage picks its prefix from it.
        /// </summary>
        private Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct;
        /// <summary>
        /// Code here only compares it with WallFrame. GetPreviewImage adds the Floor prefix for
        /// Wood trees when it holds any other value. The log, nailer, siding, vertical siding and
        /// batten builders leave it at WallFrame whatever host they are given, and the constructor
        /// builds its icon folders from its own ft argument, not from this property.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// GetPreviewImage reads it to choose a prefix, and SetTabNames passes it to every
        /// stud-type name lookup, so the builder that ran last decides both. The public SetTo
        /// copies it to the target along with the nodes.
        /// </summary>
        public Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// Field initializers run on every construction, so each instance fetches its captions from
        /// FramingLocalizationUtils again and starts with its own node objects. Nodes are shared
        /// only after SetTo copies the references. The floor, roof, log, nailer, flooring and
        /// batten builders each replace this icon with one from their own folder.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }


        /// <summary>
        /// This literal caption never shows, because every constructor chains to the parameterless
        /// one, which replaces it.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        /// <summary>
        /// Its caption depends on GLOBAL_STATE at construction time. Building the same tree again
        /// after the global host changes can therefore give a different caption.
        /// </summary>
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        /// <summary>
        /// The floor and roof builders force this node visible and put their host prefix on
        /// whatever preview key it holds. GetLogInfo replaces that key with LogOpeningFrame.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        /// <summary>
        /// The interpolated string has no placeholders, so it equals the plain literal. The floor
        /// and roof builders hide this node, while log and siding trees on walls give it the
        /// bottom-plate-cut preview.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", $"DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        /// <summary>
        /// GetPreviewImage treats an OpeningFraming tag the same as WindowFraming, and returns this
        /// node's preview key when its own lookup throws.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", $"OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        /// <summary>
        /// The floor, roof and flooring builders hide this node. Log and siding trees on walls show
        /// it, and floor and roof batten trees hide it while giving it the BattenFreeEnd preview.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        /// <summary>
        /// Nailer trees set it hidden and then visible. The floor, roof, flooring and floor/roof
        /// batten builders hide it, and siding trees on walls show it.
        /// </summary>
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        /// <summary>
        /// Every siding-derived builder shows this node on any host. The floor and roof wood
        /// builders leave its visibility as it was constructed.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        /// <summary>
        /// The floor, roof and flooring builders hide this node, and the log builder shows it.
        /// Siding-derived wall trees never change its visibility.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

        /// <summary>
        /// The floor and roof builders show it with the floor ridge caption, and log trees hide it.
        /// Siding-derived trees tie it to IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

        /// <summary>
        /// Wall hosts built with steel switch this node to the Bridging icon and preview. On floor
        /// and roof hosts the constructor later replaces that icon with the host folder's
        /// Noging.png.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        /// <summary>
        /// SetTo pushes this node to both the Nogging2 tab and the Bridging2 tab.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// Siding-derived trees on floors and roofs relabel it as longitudinal flooring, and
        /// vertical siding trees give it the VerticalNoging icon on every host.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// Log and nailer trees hide it, and every siding-derived tree shows it. The floor and roof
        /// builders give it the floor-specific service-hole caption.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        /// <summary>
        /// SetTabNames skips the rule parameters of the tab with this tag, so the stud-type lookup
        /// does not rename them.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        /// <summary>
        /// SetTo reaches this node through the VerHoleElements tab tag, which SetTabNames also
        /// skips.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        /// <summary>
        /// It starts with the vertical-holes icon. The floor and roof builders switch it to the
        /// DetailsOnHorizontal image that DetailsOnHorElements uses.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        /// <summary>
        /// Log, nailer and every siding-derived tree hide it.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Its visibility ends up false in log and nailer trees and follows IsConcreteVisible in
        /// siding, vertical siding and batten trees.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// The order of steps matters. this() sets the baseline captions first. The floor/roof swap
        /// then replaces every node object. The steel override comes next, and the host-specific
        /// nogging icons go last, so each later step wins over the earlier ones.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // SetTo then overwrites this value with the builder's Ft, which is RoofFrame for roofs
            // and FloorFrame for any other host that is not a wall. Nothing here assigns Ct on a
            // wall host, so Ct keeps the default value of its enum type.
            Ft = ft;

            // Wall hosts keep the field-initialized nodes and the captions set by the
            // parameterless constructor.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // The builder makes a separate instance, and SetTo then copies its node
                    // references into this one. From here on, both instances share the same
                    // TreeNodeInfoVM objects. The copy also sets Ct to Wood, so only floor and
                    // roof hosts leave this constructor with Ct assigned.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Any host other than WallFrame and RoofFrame takes the floor layout.
                    GetFloorInfo().SetTo(this);
                }
            }


            // Steel swaps the nogging icons and previews to bridging. The step below replaces the
            // icons again for hosts other than walls.
            if (mt == StructuralMaterialType.Steel)
            {
                // After a floor or roof swap, _nogging holds the node that came from the builder
                // instance, so these writes change that shared node.
                _nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                // Both nogging nodes get the Nogging tag. No other code here reads TAG on a
                // TreeNodeInfoVM, since SetTo matches on the tabs' own tags.
                _nogging.TAG = "Nogging";

                // On a floor or roof this replaces the Floor- or Roof-prefixed Nogging key set by
                // the builder. Nogging2 gets the Bridging key unconditionally in the next step.
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every material and every host, not only steel. On floors and roofs it
            // replaces the "Floor" or "Roof" prefix that GetFloorInfo or GetRoofInfo put on the
            // Nogging2 preview key.
            _nogging2.PreviewResourceImage = "Bridging";

            if (ft != FrameHostType.WallFrame)
            {
                var typeStr = ft.ToString();
                // ft.ToString() gives the enum name, which is also the folder name the floor and
                // roof builders use. For example, RoofFrame gives "...\Tree\RoofFrame\Noging.png".
                // This step runs after the steel block, so on floors and roofs these icons replace
                // Bridging.png. Only a wall host keeps the steel icon.
                _nogging.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{typeStr}\\Noging.png";
                // Nogging2 keeps ContinuousNoging, the same image GetFloorInfo and GetRoofInfo
                // gave it before the steel block could change it.
                _nogging2.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{typeStr}\\ContinuousNoging.png";
            }
        }


        /// <summary>
        /// Every other constructor and every builder runs this one first. The captions set here are
        /// the baseline that the builders override.
        /// </summary>
        public TreeNodesInfoVM() : base()
        {
            // The caption follows GLOBAL_STATE, not Ft, so it reflects the global host even when a
            // builder sets Ft to another host later.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + ' ' + FramingLocalizationUtils.GetString("globalCaptionFraming", ""); ;
            // On a roof host, this replaces the whole caption.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", ""); ;
            }

            // The captions are fetched again here. For FConnection the key differs from the one in
            // the field initializer, so this caption is the one shown.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            // Every builder starts with this constructor, so these four captions come from the
            // keys here in builder instances too.
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }


        /// <summary>
        /// Returns a standalone instance for a floor wood tree. It uses icons from the FloorFrame
        /// folder and floor-specific captions, shows window framing and ridge, hides door framing
        /// and the L, T and V connections, and prefixes preview keys with Floor. The host
        /// constructor calls it and then shares its nodes through SetTo.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The parameterless constructor reads GLOBAL_STATE, so the WallFraming caption follows
            // the global host rather than FloorFrame.
            var result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.FloorFrame;
            // With Ct Wood and Ft FloorFrame, GetPreviewImage prefixes generated keys with Floor.
            // For example, a TopStud on any other tag gives FloorWallFraming_Top_Plate.
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            // VerticalNogging shares Nogging2's continuous nogging icon here.
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // DetailsOnStud shares the DetailsOnHorizontal icon with DetailsOnHorElements.
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // CommonSettings gets its preview set outright, because the prefix loop below does not
            // include it.
            result.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // This caption is fetched again with the same key its field initializer used.
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            // The Floor variants of the detail and service-hole captions replace the wall captions
            // from the field initializers.
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Floor hosts show window framing and ridge, and hide door framing and the L, T and V
            // connections.
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;

            // Ridge is made visible above and now gets the floor ridge caption.
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prefixes each preview key with the host. For example, "OpeningFrame" becomes
            // "FloorOpeningFrame". CommonSettings and Brace are left out of the prefixing.
            var addStr = "Floor";

            // Each line prepends to the node's current key, so the prefix must be applied once per
            // fresh instance. Applying it again would give keys such as FloorFloorOpeningFrame.
            result.WallFraming.PreviewResourceImage = addStr + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = addStr + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = addStr + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = addStr + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = addStr + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = addStr + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = addStr + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = addStr + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = addStr + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = addStr + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = addStr + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = addStr + result.VerticalNogging.PreviewResourceImage;

            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;

            return result;
        }

        /// <summary>
        /// Mirrors GetFloorInfo with the RoofFrame icon folder and the Roof preview prefix.
        /// Captions and visibility match the floor tree.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // As with floors, the WallFraming caption comes from GLOBAL_STATE, and when the global
            // state is roof it is the roof caption from the parameterless constructor.
            var result = new TreeNodesInfoVM();
            // Ct is Wood here too, so GetPreviewImage gives roof trees the "Floor" prefix.
            result.Ft = FrameHostType.RoofFrame;
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // CommonSettings is outside the prefix lines, so its roof key is written out in full.
            result.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            // Uses the same caption keys as the floor builder.
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // This visibility is the same as in the floor builder.
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;

            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Same prefixing as the floor builder, with "Roof". For example, "OpeningFrame"
            // becomes "RoofOpeningFrame".
            var addStr = "Roof";

            // As in the floor builder, each line prepends the prefix to the current key exactly
            // once.
            result.WallFraming.PreviewResourceImage = addStr + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = addStr + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = addStr + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = addStr + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = addStr + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = addStr + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = addStr + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = addStr + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = addStr + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = addStr + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = addStr + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = addStr + result.VerticalNogging.PreviewResourceImage;

            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;

            return result;
        }

        /// <summary>
        /// The ft argument is not used. The base is always built as a wall host, so Ft stays
        /// WallFrame for log, siding, vertical siding and batten trees on any host. The
        /// constructor's floor/roof swap is also skipped.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // mt stays at its Wood default, so the constructor's steel block does not run.
            // Nogging2 arrives here with the Bridging preview, which is replaced below.
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage use the Log prefix. For example, tag DoorFraming with
            // KingStud gives LogDoorFraming_King_Studs.
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;
            result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "LogWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, door and opening framing all start with LogOpeningFrame. Only the door key
            // is replaced further down.
            result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            result.DoorFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            result.LConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            // Nogging and Nogging2 both start with the Log folder's Noging.png. Nogging2 moves to
            // the root image at the end.
            result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption, not a localized one, so it reads the same in every language.
            result.Nogging.DisplayName = "Wood Log";
            result.Brace.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // Log walls hide brace and ridge, and show all four connection types.
            result.Brace.IsVisible = false;
            // Ridge is hidden, and siding-derived trees later tie it to IsConcreteVisible instead.
            result.Ridge.IsVisible = false;

            result.LConnection.IsVisible = true;
            result.TConnection.IsVisible = true;
            result.VConnection.IsVisible = true;
            result.FConnection.IsVisible = true;

            result.CutOpenings.IsVisible = false;
            // Service holes and both detail nodes are hidden, while both additional-element nodes
            // are shown.
            result.HorAdditionalElements.IsVisible = true;
            result.DetailsOnStud.IsVisible = false;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;

            // The later assignments in this block override earlier ones. The door preview set
            // above becomes the bottom-plate-cut key, and the Nogging2 icon moves to the root
            // Noging.png.
            result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            // All four connection previews become LogOpeningFrame. Siding trees on walls set the
            // same values again.
            result.LConnection.PreviewResourceImage = "LogOpeningFrame";
            result.TConnection.PreviewResourceImage = "LogOpeningFrame";
            result.FConnection.PreviewResourceImage = "LogOpeningFrame";
            result.VConnection.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return result;
        }

        /// <summary>
        /// The ft argument is not used, and Ft stays WallFrame. The caller picks the configuration
        /// type through cf.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            // Ct comes from cf, so the GetPreviewImage prefix follows the caller's choice. Batting
            // gives Batten, WoodLog or Siding give Log, VerticalSiding gives VerticalSiding, and
            // Wood or any value outside the switch gives no prefix because Ft is WallFrame.
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = cf;
            result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // Only CommonSettings gets a nailer preview key. The other nodes keep the wall keys
            // from construction, including Nogging2's Bridging.
            result.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            // Both nogging nodes use the same Nail icon.
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            // Brace is hidden whatever IsConcreteVisible returns, unlike in siding-derived trees.
            result.Brace.IsVisible = false;


            // Horizontal nailers follow the concrete-tool check, while Nogging2 is always shown.
            result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
            // Nogging2 stays shown even when the concrete tool hides Nogging.
            result.Nogging2.IsVisible = true;

            result.TConnection.IsVisible = false;
            // Stud details, cut openings, vertical holes and horizontal details are hidden, and
            // both additional-element nodes are shown.
            result.DetailsOnStud.IsVisible = false;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;

            // This later assignment is the one that holds, so TConnection ends up visible despite
            // the line above.
            result.TConnection.IsVisible = true;
            return result;
        }

        /// <summary>
        /// Builds on GetSidingInfo, so every siding setting applies unless it is replaced below.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // GetSidingInfo in turn runs GetLogInfo, so Ft is WallFrame here for any host. The
            // flooring icons and visibility that GetSidingInfo sets on floors and roofs carry
            // over.
            var result = GetSidingInfo(ft);
            // VerticalSiding gives GetPreviewImage the VerticalSiding prefix. For example, TopStud
            // gives VerticalSidingWallFraming_Top_Plate.
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;

            // This replaces both SidingWallFrame and the FlooringWallFrame key that the siding
            // builder sets on floors and roofs.
            result.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // WindowFraming and VConnection keep LogOpeningFrame from the siding tree, since only
            // these four keys change.
            result.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";

            // This replaces LogWallFraming_Bottom_Plate_Cut on walls and LogOpeningFrame on floors
            // and roofs.
            result.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // These lines run for every host. On floors and roofs they replace the flooring icons
            // and previews chosen in GetSidingInfo.
            result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // This second write to VerticalNogging.ResourceImage is the one that holds.
            result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings shares the VerticalNoging icon with VerticalNogging on every host.
            result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return result;
        }

        /// <summary>
        /// Builds on GetLogInfo, then adds host-specific icons for floors and roofs. Visibility
        /// settings after the host branches apply to every host.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Ft stays WallFrame from GetLogInfo, so the host branches below test the ft argument,
            // not result.Ft.
            var result = GetLogInfo(ft);
            // Siding shares the Log prefix with WoodLog in GetPreviewImage, so siding previews are
            // built from Log image names.
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;


            // On floors and roofs the branch below replaces this with FlooringWallFrame.
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            result.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            // On floors and roofs the branch below replaces both this caption and the Nogging
            // caption with flooring captions.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Floor and roof get the "{host}_Flooring" folders. For example, a roof host gives
            // "...\Tree\Roof_Flooring\Wall_Framing.png".
            if (ft != FrameHostType.WallFrame)
            {
                // Any host other than RoofFrame, floors included, uses the Floor folder prefix.
                var addStr = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    addStr = "Roof";
                }

                result.CommonSettings.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Common_Settings.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Window_Framing.png";
                // On floors and roofs the window, door and opening previews and all three nogging
                // previews use LogOpeningFrame.
                result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                result.DoorFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Door_Framing.png";
                result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                result.OpeningFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Opening_Framing.png";
                result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                result.LConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\L_Connections.png";
                result.TConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\T_Connections.png";
                result.FConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Free_End_Connection.png";
                result.VConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\V_Connections.png";
                result.Ridge.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Ridge.png";
                result.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring Common_Settings image as their
                // icon.
                result.Nogging.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Common_Settings.png";
                result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                result.Nogging2.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Common_Settings.png";
                result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                // VerticalNogging gets its own FLFlooring image from the same folder.
                result.VerticalNogging.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\FLFlooring.png";
                // A literal caption, not a localized one.
                result.Nogging2.DisplayName = "Flooring";
                result.Brace.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Flooring\\Bracing.png";

                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.IsVisible = true;
                result.WindowFraming.IsVisible = true;
                // Door framing and the L, T and V connections are hidden, and the F connection is
                // shown on floors and roofs.
                result.DoorFraming.IsVisible = false;


                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.VConnection.IsVisible = false;
                result.TConnection.IsVisible = false;

                result.Nogging2.IsVisible = true;
                result.Brace.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
                // Transverse flooring follows IsConcreteVisible, while longitudinal flooring and
                // Nogging2 stay shown.
                result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);

                // On floors and roofs, VerticalNogging and Nogging are shown as longitudinal and
                // transverse flooring.
                result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                // These three icons come from the wood frame folders instead, for example
                // "...\Tree\FloorFrame\AddVer.png".
                result.VerAdditionalElements.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}Frame\\AddVer.png";
                result.HorAdditionalElements.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}Frame\\AddHor.png";
                result.CutOpenings.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}Frame\\CutOpenings.png";
            }
            else
            {
                // VerticalNogging takes the vertical siding preview on walls. Its icon is written
                // twice here, and the VerticalNoging.png assignment further down is the one that
                // holds.
                result.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // On walls Nogging2 previews the non-alternating nogging image.
                result.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

                // These repeat the wall previews that GetLogInfo set.
                result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                result.LConnection.PreviewResourceImage = "LogOpeningFrame";
                result.TConnection.PreviewResourceImage = "LogOpeningFrame";
                result.FConnection.PreviewResourceImage = "LogOpeningFrame";
                result.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // The L, T and F connections are shown on walls, and VConnection keeps the
                // visibility GetLogInfo gave it.
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = true;
            }

            // Shown for every siding-derived tree, including batten and vertical siding, which do
            // not change it.
            result.CutOpenings.IsVisible = true;

            // This runs after both host branches, so its value is the one that holds for Ridge.
            result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            // Both additional-element nodes are shown on every host.
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;

            // Replaces the hidden brace from GetLogInfo, so siding, vertical siding and batten
            // trees show Brace whenever IsConcreteVisible is true.
            result.Brace.IsVisible = IsBraceVisible(result.Ct);
            // Stud details, vertical holes and horizontal details stay hidden, as in GetLogInfo.
            result.DetailsOnStud.IsVisible = false;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;

            return result;
        }

        /// <summary>
        /// None of these three checks uses ct. Ridge, brace and horizontal nogging visibility all
        /// follow IsConcreteVisible together.
        /// </summary>
        private static bool IsRidgeVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            // It returns the same value as IsBraceVisible and IsHorizontalNoggingVisible for any
            // ct.
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// This is true when the concrete tool is off, and also true when the tool is on and
        /// OPEN_ALL_TREE is set. It is false only when the tool is on and OPEN_ALL_TREE is off.
        /// Builders read it once when they run, so a tree built before the tool state changes keeps
        /// the old visibility.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // Visible unless the concrete tool is active. OPEN_ALL_TREE forces it on even then.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo. The previews set first are replaced on floors and roofs by the
        /// BattenFreeEnd keys for the L, T and F connections.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Ft stays WallFrame from GetLogInfo, and the ft argument picks the branch below.
            var result = GetSidingInfo(ft);
            // Batting gives GetPreviewImage the Batten prefix. For example, tag WindowFraming with
            // HeaderStud gives BattenWindowFraming_Header.
            result.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            result.Nogging.DisplayName = "Horizontal Siding";

            // These keys replace the Log and flooring keys from the siding tree on every host, so
            // every framing, nogging and connection preview starts as BattenOpeningFrame before
            // the floor/roof branch.
            result.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";

            result.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            result.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";

            result.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Floor and roof battens use the "{host}_Batten" folders. L and T connections and
            // Nogging2 are hidden there.
            if (ft != FrameHostType.WallFrame)
            {
                // Any host other than RoofFrame uses the Floor batten folders.
                var addStr = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    addStr = "Roof";
                }

                result.CommonSettings.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Common_Settings.png";
                result.WallFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Window_Framing.png";
                result.DoorFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Door_Framing.png";
                result.OpeningFraming.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Opening_Framing.png";
                result.LConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\L_Connections.png";
                result.TConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\T_Connections.png";
                result.FConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Free_End_Connection.png";
                result.VConnection.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\V_Connections.png";
                result.Ridge.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Ridge.png";
                result.Nogging.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Noging.png";
                result.Nogging2.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Noging.png";
                // Unlike the icons around it, this one comes from the wood frame folder, for
                // example "...\Tree\RoofFrame\ContinuousNoging.png".
                result.VerticalNogging.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}Frame\\ContinuousNoging.png";
                result.Brace.ResourceImage = $"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{addStr}_Batten\\Bracing.png";


                // These replace the CommonSettings preview and the Nogging caption that were set
                // before the branch.
                result.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                result.Nogging.DisplayName = "Batten";
                // VConnection keeps BattenOpeningFrame, because only L, T and F switch to
                // BattenFreeEnd.
                result.LConnection.PreviewResourceImage = "BattenFreeEnd";
                result.TConnection.PreviewResourceImage = "BattenFreeEnd";
                result.FConnection.PreviewResourceImage = "BattenFreeEnd";


                result.WallFraming.IsVisible = true;
                // Ridge follows IsConcreteVisible, FConnection and VerticalNogging are shown, and
                // L, T and Nogging2 are hidden.
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = false;
                result.Nogging2.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
            }
            else
            {
                // On walls the batten tree shows horizontal nailers, taking their captions and
                // icons from the HorizontalNailer folder.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                result.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The second assignment holds, so Nogging uses the HorizontalNailer image.
                result.Nogging.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // CommonSettings shares that HorizontalNailer image as its icon.
                result.CommonSettings.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // Nogging2 gets the root Noging.png, the same icon the siding tree gave it on
                // walls.
                result.Nogging2.ResourceImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // TConnection keeps the visibility that GetSidingInfo set on walls.
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            }


            // Runs for every host, so it replaces the flooring or vertical siding caption set in
            // GetSidingInfo.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return result;
        }

        /// <summary>
        /// Copies node references, not copies of the nodes. After this call, changing a node
        /// through either instance changes it in both. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied first, so the target's GetPreviewImage and SetTabNames
                // follow this instance's configuration. All 20 node properties are then assigned,
                // and none is left from the target's own nodes.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Matches tabs to nodes by TAG, and only the first tab with a given tag is updated. A tag
        /// that is missing gives null, which the private SetTo ignores. Each lookup has its own
        /// try, so one failure does not stop the rest. A null collection makes every lookup throw,
        /// and each throw is swallowed.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Tags are compared with string equality, so matching is case-sensitive. Tabs whose
            // tags are not listed here, such as AdditionalDetails, are left unchanged.
            try
            {
                // A missing tag skips only that one node. Each lookup writes a different tab, so
                // their order does not change the result.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }

            // The Bridging tabs take their caption, icon and visibility from the Nogging nodes,
            // the same as the Nogging tabs do.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }

            try
            {
                // The tab tag is "VerHoleElements", which is not the same as the property name.
                // SetTabNames skips the same tag.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies one node's caption, icon and, unless OPEN_ALL_TREE is set, visibility onto one
        /// live tab. The node's preview key is not pushed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // A null realNode is skipped. A null nodeInfo throws before anything is assigned,
                // and the exception is swallowed.
                if (realNode != null)
                {
                    // Name and icon are pushed even when the node is hidden.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // When OPEN_ALL_TREE is set, the tab keeps its current visibility, and only
                    // the name and icon are pushed.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a preview key from a prefix chosen by Ct plus a suffix chosen by tag and stud
        /// type. For example, Batting with tag "DoorFraming" and KingStud gives
        /// "BattenDoorFraming_King_Studs". A Ct not listed below gets no prefix.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix stays empty for any Ct outside the switch, and for Wood on a wall host.
            // For example, Wood on WallFrame with tag WindowFraming and SillStud gives
            // WindowFraming_Sill.
            var result = "";

            switch (Ct)
            {
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    result = "VerticalSiding"; break;
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    result = "Log"; break;
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    result = "Batten"; break;
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    {
                        // Roof hosts also get the "Floor" prefix here, because only WallFrame is
                        // told apart.
                        if (Ft != FrameHostType.WallFrame)
                        {
                            result = "Floor";
                        }
                        break;
                    }
            }

            // A null tag matches no case label and goes to the default branch. There a NoggingStud
            // yields only the prefix, for example Batten.
            try
            {
                switch (tag)
                {
                    // OpeningFraming tags use the WindowFraming image names. For example, Siding
                    // with OpeningFraming and TrimmerStud gives LogWindowFraming_Trimmer_Studs.
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case StudType.KingStud:
                                    return $"{result}WindowFraming_King_Studs";
                                case StudType.SillStud:
                                    return $"{result}WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return $"{result}WindowFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return $"{result}WindowFraming_Top_Trimmer_Studs";
                                case StudType.BottomCripleStud:
                                    return $"{result}WindowFraming_Bottom_Cripple_Studs";
                                case StudType.TopCrippleStud:
                                    return $"{result}WindowFraming_Top_Cripple_Studs";
                                case StudType.BottomTrimmerStud:
                                    return $"{result}WindowFraming_Bottom_Trimmer_Studs";
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    return $"{result}WindowFraming_Header";
                                // Unmatched stud types return the node's own preview key, with no
                                // prefix from Ct added.
                                default:
                                    return WindowFraming.PreviewResourceImage;
                            }
                        }
                    case "DoorFraming":
                        {
                            // The door switch has no bottom cripple or bottom trimmer cases, so
                            // those stud types return the door node's own preview key.
                            switch (studType)
                            {
                                case StudType.KingStud:
                                    return $"{result}DoorFraming_King_Studs";
                                case StudType.SillStud:
                                    // Door sills share the window sill image.
                                    return $"{result}WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return $"{result}DoorFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return $"{result}DoorFraming_Top_Trimmer_Studs";
                                case StudType.TopCrippleStud:
                                    return $"{result}DoorFraming_Top_Cripple_Studs";
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    return $"{result}DoorFraming_Header";
                                default:
                                    return DoorFraming.PreviewResourceImage;
                            }
                        }

                    // Every other tag, including connection and nogging tags, lands here and picks
                    // its image by stud type alone, apart from bottom plates and noggings.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud: return $"{result}WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag, not the tab, picks the cut or uncut
                                // variant. Any other tag gets the plain bottom plate.
                                switch (tag)
                                {
                                    // Bottom_Plate__Not_Cut has a double underscore in both the
                                    // tag and the result, and must match exactly.
                                    case "Bottom_Plate_Cut": return $"{result}WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut": return $"{result}WallFraming_Bottom_Plate__Not_Cut";
                                    default: return $"{result}WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the suffix. For example, Ct Batting with tag
                            // "Nogging" gives "BattenNogging".
                            case StudType.NoggingStud: return $"{result}{tag}";
                            // For example, a floor wood tree with VerticalStud gives
                            // FloorWallFraming_Vertical_Stud.
                            case StudType.VerticalStud: return $"{result}WallFraming_Vertical_Stud";
                            // Free-end wall parameters take the generic opening preview, the same
                            // as unlisted stud types.
                            case StudType.WallEndFEnd:
                            // For example, a log tree with an unlisted stud type gives
                            // LogOpeningFrame.
                            default:
                                return $"{result}OpeningFrame";
                        }
                }
            }
            catch { }
            // Reached only when the lookup above throws, since every path of the switch returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule parameters inside each tab from StudTypeUtilities, falling back to the
        /// parameter's GroupName. Exceptions are caught per tab and per double tab, so one bad item
        /// leaves the others renamed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // Only a null collection is checked up front. An exception thrown while enumerating
            // treeTabs itself ends the pass here, and names already set stay changed.
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        try
                        {
                            // Null items and tabs without a RuleParamProvider are skipped.
                            if (item?.RuleParamProvider != null)
                            {
                                // Parameters in these tabs keep their existing names.
                                if (item.TAG == "DetailsOnHorElements" ||
                                    item.TAG == "VerHoleElements" ||
                                    item.TAG == "DetailsOnStud" ||
                                    item.TAG == "AdditionalDetails" ||
                                    item.TAG == "HorAdditionalElements"
                                    )
                                {
                                    // This continue skips the whole tab, including any double tabs
                                    // inside it.
                                    continue;
                                }

                                foreach (var par in item.RuleParamProvider)
                                {
                                    // This continue skips both the rename and the nested
                                    // double-tab walk for this parameter, unlike the three tags
                                    // checked next.
                                    if (par.TAG == "CustomDisplayName")
                                        continue;

                                    // These three tags keep their names at this level, but a
                                    // double tab carrying one of them is still walked below.
                                    if (par.TAG != "CustomHeaderSill" &&
                                        par.TAG != "JoinedOpeningBottomTrimmer" &&
                                        par.TAG != "JoinedTrimmerCustomType")
                                    {
                                        // Ct comes from whichever builder or SetTo last set it, so
                                        // the names depend on that step having run first.
                                        var name = GetTabName(Ct, par.TAG, par.GroupName, par.StudsType, mt);

                                        // Cases are tried in order, so an object that matches both
                                        // nogging patterns gets the NoggingInfoVM suffix.
                                        switch (par)
                                        {
                                            case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nogging:
                                                {

                                                    // Noggings get a suffix derived from their Index
                                                    // appended to the looked-up name.
                                                    par.DisplayName = name + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                                    break;
                                                }

                                            case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock:
                                                {

                                                    // Nogging blocks take their suffix from
                                                    // GetIndexString instead of a Roman-numeral index.
                                                    par.DisplayName = name + noggingBlock.GetIndexString();
                                                    break;
                                                }

                                            default: { par.DisplayName = name; break; }
                                        }
                                    }

                                    // Only one level of nested providers is walked, and only when
                                    // ValueObject is exactly this collection type.
                                    if (par is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTab)
                                    {
                                        // A failure inside one double tab is caught here, and the
                                        // walk moves on to the next parameter of the same tab.
                                        try
                                        {
                                            foreach (var itemPar in doubleTab.RuleParameters)
                                            {
                                                // Parameters whose ValueObject is not this exact
                                                // collection type are passed over, and deeper
                                                // nesting is not visited.
                                                if (itemPar.ValueObject is ObservableCollectionEx<Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider> subRuleParProv)
                                                {
                                                    foreach (var itemPar2 in subRuleParProv)
                                                    {
                                                        // The nested skip list is shorter than the top-level
                                                        // one, so JoinedOpeningBottomTrimmer and
                                                        // JoinedTrimmerCustomType are renamed at this level.
                                                        if (itemPar2 == null || itemPar2.TAG == "CustomHeaderSill" || itemPar2.TAG == "CustomDisplayName")
                                                        {
                                                            continue;
                                                        }

                                                        // Nested names use the same Ct and mt as the top
                                                        // level.
                                                        var name2 = GetTabName(Ct, itemPar2.TAG, itemPar2.GroupName, itemPar2.StudsType, mt);

                                                        switch (itemPar2)
                                                        {
                                                            case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nogging:
                                                                {

                                                                    itemPar2.DisplayName = name2 + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                                                    break;
                                                                }

                                                            case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlock:
                                                                {

                                                                    itemPar2.DisplayName = name2 + noggingBlock.GetIndexString();
                                                                    break;
                                                                }

                                                            default: { itemPar2.DisplayName = name2; break; }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stud-type name when one can be found, and otherwise defaultValue. An
        /// exception, an INVALID stud type, or a blank result all lead to defaultValue.
        /// </summary>
        private string GetTabName(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            // The ct argument is used rather than the field, and both callers pass Ct.
            try
            {
                // INVALID stud types skip the lookup and keep the group name.
                if (st != StudType.INVALID)
                {
                    // Both callers pass the parameter's TAG as tabTag, not the tab's TAG.
                    var res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);

                    // A whitespace-only name counts as missing.
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch
            {
            }

            // This is reached for INVALID, blank or failed lookups. In both callers defaultValue
            // is the parameter's GroupName.
            return defaultValue;
        }
    }
}
