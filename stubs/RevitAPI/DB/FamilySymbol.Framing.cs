// Stand-in for the host API's Autodesk.Revit.DB.FamilySymbol and FamilyInstance.
namespace Autodesk.Revit.DB
{
    public partial class FamilySymbol : ElementType
    {
    }

    public partial class FamilyInstance : Element
    {
    }
}
