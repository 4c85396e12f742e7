// Stand-in for the host API's Autodesk.Revit.DB.FamilySymbol and FamilyInstance: a family type and a placed
// instance, elements of the document.
namespace Autodesk.Revit.DB
{
    public partial class FamilySymbol : ElementType
    {
    }

    public partial class FamilyInstance : Element
    {
    }
}
