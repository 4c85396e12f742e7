// Stand-in for the host API's Autodesk.Revit.DB.Dimension: a dimension element in a view, along a line,
// on references, of a dimension type; its value measured between the references along the line.
namespace Autodesk.Revit.DB
{
    public partial class Dimension : Element
    {
        internal Dimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            View = view;
            Curve = line;
            References = new ReferenceArray();
            foreach (Reference reference in references)
                References.Append(reference);
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; }

        /// <summary>
        /// The distance between the two references measured along the dimension line; null for a
        /// dimension of several segments.
        /// </summary>
        public double? Value
        {
            get
            {
                if (References.Size != 2)
                    return null;
                var direction = ((Line)Curve).Direction;
                var span = References.get_Item(1).GlobalPoint - References.get_Item(0).GlobalPoint;
                return System.Math.Abs(span.DotProduct(direction));
            }
        }
    }
}
