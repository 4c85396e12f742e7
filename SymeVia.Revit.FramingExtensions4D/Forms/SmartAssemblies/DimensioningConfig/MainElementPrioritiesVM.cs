using System.Linq;
using SymeVia.Wpf.Extensions.ObservableCollections;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The views of the main element that are dimensioned: front, side and back, each checked or not.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        public ObservableCollectionEx<MainElementPriorityVM> Priorities { get; } = new ObservableCollectionEx<MainElementPriorityVM>()
        {
            new MainElementPriorityVM(MainElementView.Front),
            new MainElementPriorityVM(MainElementView.Side),
            new MainElementPriorityVM(MainElementView.Back)
        };

        public bool Front() => IsChecked(MainElementView.Front);

        public bool Side() => IsChecked(MainElementView.Side);

        public bool Back() => IsChecked(MainElementView.Back);

        private bool IsChecked(MainElementView view) => Priorities.Any(x => x.View == view && x.IsChecked);
    }

    public enum MainElementView
    {
        Front,
        Side,
        Back
    }

    /// <summary>
    /// One view of the main element and whether it is dimensioned.
    /// </summary>
    public class MainElementPriorityVM : SettingsVMBase
    {
        public MainElementPriorityVM(MainElementView view)
        {
            View = view;
        }

        public MainElementView View { get; }

        private bool _isChecked;
        public bool IsChecked { get => _isChecked; set => Set(ref _isChecked, value); }
    }
}
