/*
 * Groups a dimension direction, plane, shift vector and distance and offset values as public
 * mutable fields, with no behavior of its own.
 */
using SymeVia.Geometry;
using Autodesk.Revit.DB;

namespace SymeVia.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
