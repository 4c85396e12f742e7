using Autodesk.Revit.DB;
using SymeVia.Utilities;

namespace SymeVia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Points within the tolerance of each other are equal; a null (unset) point equals nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second, DoubleUtilities.Tolerance);
        }
    }
}
