using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// The family symbol chosen for a join item.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
