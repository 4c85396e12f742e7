/*
 * Lists the roles a truss member can take, each tagged by an attribute carrying a key string and a
 * readable label.
 */
using SymeVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace SymeVia.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    public enum TrussMemberType
    {
        /// <summary>
        /// Zero is the default for any unassigned enum field, so an unset member type reads as
        /// Invalid.
        /// </summary>
        [LocalizedAttribute("labelInvalid", "Invalid")]
        Invalid = 0,
        [LocalizedAttribute("labelTopChord", "Top Chord")]
        TopChord = 1,
        [LocalizedAttribute("labelBottomChord", "Bottom Chord")]
        BottomChord = 2,
        [LocalizedAttribute("labelVerticalWeb", "Vertical Web")]
        VerticalWeb = 3,
        [LocalizedAttribute("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb = 4
    }
}
