using Autodesk.Revit.DB;

namespace SymeVia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their end points match in order.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            return CurveUtils.GetEndPoint(first, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 0))
                && CurveUtils.GetEndPoint(first, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 1));
        }
    }
}
