// Stand-in for the host API's Autodesk.Revit.DB.Dimension: a dimension element in a view, along a line,
// on references, of a dimension type.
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
    }
}
