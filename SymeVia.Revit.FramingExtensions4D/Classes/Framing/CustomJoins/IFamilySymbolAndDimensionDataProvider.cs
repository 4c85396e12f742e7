using Autodesk.Revit.DB;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
