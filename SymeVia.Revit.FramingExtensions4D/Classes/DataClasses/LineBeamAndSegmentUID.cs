using Autodesk.Revit.DB;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame member: its line, the id of the segment it stands on, its beam and its stud type.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public Line Line { get; set; }
        public string SegmentUID { get; set; }
        public FamilyInstance FamilyBeam { get; set; }
        public StudType StudType { get; set; }

        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOStud = StudType.INVALID)
        {
            Line = segmentLine;
            SegmentUID = segmentUid;
            FamilyBeam = segmentBeam;
            StudType = typeOStud;
        }
    }
}
