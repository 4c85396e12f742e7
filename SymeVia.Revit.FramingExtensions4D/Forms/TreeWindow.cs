/*
 * Builds a four-node settings tree for smart assembly dimensioning and keeps each tab's image in
 * step with a shared SmartAssembliesSettingsVM. The constructor subscribes SettingsChangeed to
 * change events from several parts of the settings. TestInit then creates the tab providers,
 * groups them under tree nodes and calls SettingsChangeed once, so the images match the starting
 * settings. SettingsChangeed looks up a public RefreshTabImages method on every tab by reflection
 * and calls it with the settings. Each provider builds an image file name by appending short
 * letter codes to a base name, and every failure along this path is caught and ignored.
 */
using SymeVia.BimCore;
using SymeVia.CommonControls.UI.TreeConfiguration;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using SymeVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SymeVia.CompoundStructureExtensions;
using SymeVia.Revit.Extentions;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using SymeVia.Wpf.Extensions.ObservableCollections;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Prism.Events;
using System.ComponentModel;
using System.Windows;
using Localization = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms
{
    /// <summary> View model на основе MVVM </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Document ProjectDocument
        {
            get; set;
        }
        /// <summary>
        /// Starts as a fresh instance but the constructor replaces it with its argument. The
        /// refresh always reads through SAS, so assigning a new value later changes what refreshes
        /// read. The event subscriptions stay on the instance given to the constructor.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// Stores the optional event aggregator, which may be null, on the settings object itself,
        /// then subscribes to its change events. TestInit must come last because the tree nodes it
        /// adds are what SettingsChangeed walks.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null):base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            try
            {
                // Any exception here, for example from a null member in the chain, is swallowed.
                // Only this one subscription is skipped and the rest still run.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }
            // This goes to VisibilityMainElement's own handler rather than this class's
            // SettingsChangeed, so visibility changes do not reach the tab refresh through this
            // subscription.
            this._sas.VisibilityMainElement.PropertyChanged += this._sas.VisibilityMainElement.SettingsChangeed;
            this._sas.MainElementSplitOnEquality.PropertyChanged += this.SettingsChangeed;
            // Subscribes each priority entry present at this moment; entries added to the list
            // later are not hooked up by this class.
            this._sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += this.SettingsChangeed; });
            this._sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += this.SettingsChangeed;
            TestInit();
        }
        private void TestInit()
        {
            // Each provider instance is created once and placed in exactly one node's tab
            // collection.
            CommonDimensioningInViewTabProvider c1 = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider c2 = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider c3 = new NonStandartCutsTabProvider();
            StandartCutsTabProvider c4 = new StandartCutsTabProvider();
            OpeningsTabProvider c5 = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider c6 = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider c7 = new SmartDimensioningTabProvider();
            // The first node gets the six main-element tabs in this order; the smart dimensioning
            // provider goes to its own node below.
            var TabContollers = new ObservableCollectionEx<ITreeViewTabProvider>() { c1, c2, c3, c4, c5, c6 };
            TreeViewNodeProvider t1 = new TreeViewNodeProvider("Main Element Geometry", TabContollers,"MainElementGeometry")
            { ImageResourceName = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png"};
            // The variable is pointed at a new collection rather than cleared, so the first node
            // keeps its six tabs.
            TabContollers = new ObservableCollectionEx<ITreeViewTabProvider>() { c7 };
            TreeViewNodeProvider t2 = new TreeViewNodeProvider("Smart Dimensions", TabContollers,"SmartDimensions")
            { ImageResourceName = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png" };
            this.TreeNodes.Add(t1);
            this.TreeNodes.Add(t2);
            DimensionPriorityTabProvider c8 = new DimensionPriorityTabProvider();
            TabContollers = new ObservableCollectionEx<ITreeViewTabProvider>() { c8 };
            TreeViewNodeProvider t3 = new TreeViewNodeProvider("Dimensioning Priority & Notes", TabContollers,"DimPriority")
            { ImageResourceName= "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png" };
            this.TreeNodes.Add(t3);
            NotePositioningTabProvider c10 = new NotePositioningTabProvider();
            TabContollers = new ObservableCollectionEx<ITreeViewTabProvider>() { c10 };
            TreeViewNodeProvider t5 = new TreeViewNodeProvider("Note Positioning", TabContollers, "DimPriority") 
            { ImageResourceName = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png" };
            this.TreeNodes.Add(t5);
            // Runs the refresh once with null arguments, which the handler never reads. Every tab
            // image then reflects the initial settings before any change event fires.
            SettingsChangeed(null, null);
        }
        /// <summary>
        /// Shared handler for every settings change. It ignores which property changed and
        /// refreshes all tabs of all nodes each time.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var node in this.TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        // The per-tab try keeps one failing provider from stopping the refresh of
                        // the others. The outer try covers errors raised while enumerating nodes
                        // or tab collections.
                        try
                        {
                            // GetMethod by name searches public methods only. A tab without one
                            // yields null and is skipped by the null-conditional call. If a tab
                            // had several public overloads with this name, GetMethod would throw
                            // AmbiguousMatchException, which the catch absorbs.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { this.SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
    /// <summary>
    /// Tab for dimensioning priority. Unlike the other refreshers, its RefreshTabImages changes
    /// only the outer side image and leaves the inner image set in the constructor.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Stays as the constructor's base name in three cases: no entry is selected, the
                // lookup throws, or the selected item has no case below.
                string str = "DimensionPrioritySide";
                try
                {
                    // Takes the first entry whose IsSelected is true; for example a selected
                    // Openings entry yields DimensionPrioritySideOO.png.
                    var first = settings.DimesnionPrioritys.Priority.Find(x => { return x.IsSelected; });
                    if (first != null)
                    {
                        switch (first.Item)
                        {
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedElements:
                                str = str + "HE";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.Openings:
                                str = str + "OO";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.ClosedLoopHoles:
                                str = str + "HH";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.TotalDimenison:
                                str = str + "TD";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutOpeningByDepth:
                                str = str + "SC";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutOpeningNonStandart:
                                str = str + "NC";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedMasses:
                                str = str + "WS";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.CutHole:
                                str = str + "PC";
                                break;
                            // Shares the HE code with HostedElements, so both select the same
                            // image.
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.HostedSteelElements:
                                str = str + "HE";
                                break;
                            case Forms.SmartAssemblies.Priority.DimensionableItemType.Rebar:
                                str = str + "RB";
                                break;
                        }
                    }
                }
                catch { }
                // Sits outside the inner try, so the outer image is still reset to the base name
                // when the priority lookup fails.
                TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + str + ".png";
            }
            catch { }
        }
    }
    /// <summary>
    /// Sets only the outer image in its constructor; the inner image is first assigned by
    /// RefreshTabImages.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "NotePositioning";
                // Side letters are considered only when underlines are on, and are appended in the
                // fixed order T, B, L, R. For example, top and right underlines with joined
                // corners give NotePositioningTRC.png.
                if(settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        str += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        str += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        str += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        str += "R";
                    }
                }
                // The corner flag is independent of the underline switch, so corners alone give
                // NotePositioningC.png.
                if(settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    str += "C";
                }
                str += ".png";
                // Unlike the pack URIs set in the constructors, refreshed inner images use a
                // relative path.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        {
        }
    }
    /// <summary>
    /// Its refresh reads the front, side and back checks of the main element priorities.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "CommonDimensioning";
                // Letters follow the fixed order F, S, B. Front and back give
                // CommonDimensioningFB.png, and none of the three gives CommonDimensioning.png.
                if(settings.MainElementPriorities.Front())
                {
                    str += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    str += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    str += "B";
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Only ConnectLeftBottom (TL) and NoRule (NS) add a suffix; any other positioning rule
        /// leaves DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "DimensioningRules";
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.ConnectLeftBottom)
                {
                    str += "TL";
                }
                else if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    str += "NS";
                    
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// The positioning rule suffix comes first, then J when non-standard cuts are joined;
        /// NoRule with joining gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "NonStandartCuts";
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.ConnectLeftBottom)
                {
                    str += "TL";
                }
                else if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    str += "NS";

                }
                if(settings.JoinNonStandartCuts)
                {
                    str += "J";
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "StandartCuts";
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.ConnectLeftBottom)
                {
                    str += "TL";
                }
                else if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    str += "NS";

                }
                // Joining standard and non-standard cuts together takes precedence, so JALL and J
                // never both appear. NoRule plus both flags gives StandartCutsNSJALL.png.
                if(settings.JoinStandartAndNonStandartCuts)
                {
                    str += "JALL";
                }
                else if (settings.JoinStandartCuts)
                {
                    str += "J";
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "Openings";
                if (settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.ConnectLeftBottom)
                {
                    str += "TL";
                }
                else if(settings.PositioningRule == SmartAssemblies.DimensionPositioningRules.NoRule)
                {
                    str += "NS";
                   
                }
                if(settings.JoinOpeningsInOneLine)
                {
                    str += "J";
                }
                // The threshold test is strict, so a value of exactly 4.0 picks DC. For example,
                // ConnectLeftBottom, joined openings and 6.0 give OpeningsTLJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4.0)
                {
                    str += "DO";
                }
                else
                {
                    str += "DC";
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string str = "JointDimensions";
                // With splitting on the name becomes JointDimensionsJ.png, otherwise
                // JointDimensions.png.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    str += "J";
                }
                str += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + str;
            }
            catch { }
        }
    }
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// The display name comes from the localization resources rather than a fixed string, and
        /// both images are set here.
        /// </summary>
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// Does nothing, so this tab's images stay as the constructor set them whenever settings
        /// change.
        /// </summary>
        public void RefreshTabImages(SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
        }
    }
}
