// Stand-in for the host API's Autodesk.Revit.DB.FamilySymbol: a family type, an element of the document.
namespace Autodesk.Revit.DB
{
    public partial class FamilySymbol : Element
    {
    }
}
