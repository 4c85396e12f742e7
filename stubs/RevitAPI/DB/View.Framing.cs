// Stand-in for the host API's Autodesk.Revit.DB.View: a view is an element.
namespace Autodesk.Revit.DB
{
    public partial class View : Element
    {
    }
}
