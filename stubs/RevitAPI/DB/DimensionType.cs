// Stand-in for the host API's Autodesk.Revit.DB.DimensionType: the style a dimension is drawn with.
namespace Autodesk.Revit.DB
{
    public partial class DimensionType : Element
    {
    }
}
