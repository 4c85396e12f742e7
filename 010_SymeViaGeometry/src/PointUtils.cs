using Autodesk.Revit.DB;

namespace SymeVia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Distance under which two points count as one.
        /// </summary>
        public const double Tolerance = 1e-6;

        /// <summary>
        /// Points within the tolerance of each other are equal; a null (unset) point equals nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second, Tolerance);
        }
    }
}
