using Prism.Events;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The Smart Assemblies dimensioning settings: positioning rule, joining of cuts and openings,
    /// the size from which a cut counts as an opening, and the settings objects of the main element
    /// and of the dimensioning priority and notes.
    /// </summary>
    public class SmartAssembliesSettingsVM : SettingsVMBase
    {
        internal IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => Set(ref _positioningRule, value); }

        private bool _joinNonStandartCuts;
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => Set(ref _joinNonStandartCuts, value); }

        private bool _joinStandartCuts;
        public bool JoinStandartCuts { get => _joinStandartCuts; set => Set(ref _joinStandartCuts, value); }

        private bool _joinStandartAndNonStandartCuts;
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => Set(ref _joinStandartAndNonStandartCuts, value); }

        private bool _joinOpeningsInOneLine;
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => Set(ref _joinOpeningsInOneLine, value); }

        private double _cutIsOpeningIfBiggerThen;
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => Set(ref _cutIsOpeningIfBiggerThen, value); }

        public MainElementPrioritiesVM MainElementPriorities { get; } = new MainElementPrioritiesVM();

        public VisibilityMainElementVM VisibilityMainElement { get; } = new VisibilityMainElementVM();

        public SplitOnEqualityVM MainElementSplitOnEquality { get; } = new SplitOnEqualityVM();

        public DimensionPrioritiesVM DimesnionPrioritys { get; } = new DimensionPrioritiesVM();
    }

    /// <summary>
    /// Whether the main element's dimensions are split where they are equal.
    /// </summary>
    public class SplitOnEqualityVM : SettingsVMBase
    {
        private bool _splitDimensionsOnEquality;
        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => Set(ref _splitDimensionsOnEquality, value); }
    }
}
