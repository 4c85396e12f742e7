using Autodesk.Revit.DB;

namespace SymeVia.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line translated across its direction so that it passes through the point; direction and
        /// length are kept.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var direction = line.Direction;
            var offset = point - start;
            var across = offset - direction * offset.DotProduct(direction);
            return Line.CreateBound(start + across, line.GetEndPoint(1) + across);
        }
    }
}
