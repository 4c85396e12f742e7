// Stand-in for the host API's Autodesk.Revit.DB.BoundingBoxXYZ: an axis-aligned box by its corners.
namespace Autodesk.Revit.DB
{
    public partial class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }
        public XYZ Max { get; set; }
    }
}
