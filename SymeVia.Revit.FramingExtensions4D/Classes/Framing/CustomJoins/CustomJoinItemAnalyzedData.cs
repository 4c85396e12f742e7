/*
 * Adds start, mid and end points to a custom join item, listing them or testing whether a point
 * matches any.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;
using SymeVia.Geometry;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Returns them in start, mid, end order, not declaration order.
            return (new List<XYZ> { this.StartPoint, this.MidPoint, this.EndPoint });
        }

        public bool ContainsPoint(XYZ point)
        {
            // Compares through PointUtils.IsTwoPointsEqual, stopping at the first match.
            return
                PointUtils.IsTwoPointsEqual(this.StartPoint, point) ||
                PointUtils.IsTwoPointsEqual(this.MidPoint, point) ||
                PointUtils.IsTwoPointsEqual(this.EndPoint, point);
        }
    }
}
