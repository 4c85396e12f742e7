using System;
using System.Collections.Generic;
using System.Linq;
using SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The dimensioning priority: every dimensionable item type once, in priority order, the one
    /// selected in the list marked; and the note positioning settings.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        public List<DimensionPriorityItemVM> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>().Select(x => new DimensionPriorityItemVM(x)).ToList();

        public NotePositioningSettingsVM NotePositioningSettings { get; } = new NotePositioningSettingsVM();
    }

    public class DimensionPriorityItemVM : SettingsVMBase
    {
        public DimensionPriorityItemVM(DimensionableItemType item)
        {
            Item = item;
        }

        public DimensionableItemType Item { get; }

        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
    }

    /// <summary>
    /// Where the dimension notes are underlined and whether the dimensions' corners are joined.
    /// </summary>
    public class NotePositioningSettingsVM : SettingsVMBase
    {
        private bool _putNoteUnderlines;
        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => Set(ref _putNoteUnderlines, value); }

        private bool _noteUnderlineTop;
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => Set(ref _noteUnderlineTop, value); }

        private bool _noteUnderlineBottom;
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => Set(ref _noteUnderlineBottom, value); }

        private bool _noteUnderlineLeft;
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => Set(ref _noteUnderlineLeft, value); }

        private bool _noteUnderlineRight;
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => Set(ref _noteUnderlineRight, value); }

        private bool _joinDimensionCorners;
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => Set(ref _joinDimensionCorners, value); }
    }
}
