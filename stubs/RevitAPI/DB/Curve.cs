// Stand-in for the host API's Autodesk.Revit.DB.Curve and Line: bounded curves by their end points.
namespace Autodesk.Revit.DB
{
    public abstract partial class Curve : GeometryObject
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _ends[index];
    }

    public partial class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public partial class GeometryObject
    {
    }
}
