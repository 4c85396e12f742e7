using Autodesk.Revit.DB;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using SymeVia.Revit.FramingExtensions4D.Classes.Mark;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Adds the join item and the gap needed to split the member at this segment. The segment line,
    /// its id, the member and the stud type are kept by the base class. The stud type defaults to
    /// StudType.INVALID when not given.
    /// </summary>
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        /// Optional. It stays null when the constructor gets no join item, so check it before use.
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        /// <summary>
        /// What is the Gap 
        /// Between the Existing Element in the Exist Location
        /// And the New Element...
        /// This Gap is Vertical IF the <see cref="LineBeamAndSegmentUID.FamilyBeam"/>> <see cref="Autodesk.Revit.DB.Structure.StructuralType"/> is <see cref="Autodesk.Revit.DB.Structure.StructuralType.Beam"/>
        /// This Gap is Horizontal  IF the <see cref="LineBeamAndSegmentUID.FamilyBeam"/>> <see cref="Autodesk.Revit.DB.Structure.StructuralType"/> is Not...
        /// </summary>
        public double Gap { get; set; }

        /// <param name="gap">What is the Gap Between the Existing Element in the Exist Location
        /// And the New Element...
        /// This Gap is Vertical IF the <see cref="LineBeamAndSegmentUID.FamilyBeam"/> <see cref="Autodesk.Revit.DB.Structure.StructuralType"/> is <see cref="Autodesk.Revit.DB.Structure.StructuralType.Beam"/>
        /// This Gap is Horizontal  IF the <see cref="LineBeamAndSegmentUID.FamilyBeam"/> <see cref="Autodesk.Revit.DB.Structure.StructuralType"/> is Not...
        ///</param>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        } 
    }
}
