// Stand-in for the host API's Autodesk.Revit.DB.IndependentTag: a tag annotation element.
namespace Autodesk.Revit.DB
{
    public partial class IndependentTag : Element
    {
    }
}
