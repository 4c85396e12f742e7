// Stand-in for the host API's Autodesk.Revit.DB.Plane: a plane by its normal and origin.
namespace Autodesk.Revit.DB
{
    public partial class Plane : GeometryObject
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }
}
