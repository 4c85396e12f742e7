// Stand-in for the host API's Autodesk.Revit.DB.View: a view element that annotations are placed in.
namespace Autodesk.Revit.DB
{
    public partial class View : Element
    {
    }
}
