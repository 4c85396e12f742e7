/*
 * Picks a framing family symbol for one custom join item and wraps it in
 * FamilySymbolAndDimensionData. Rotated items with automatic depth by joining are sized from the
 * connecting layer width, and all others from the core layer width.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SymeVia.Utilities;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins {
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider {
        /// <summary>
        /// Получает семейство типа соединения
        /// </summary>
        /// <param name="groupItem">определитель соединения в группе</param>
        /// <param name="doc">документ</param>
        /// <param name="coreLayerWidth">толщина слоя обшивки</param>
        /// <param name="connectingLayerWidth">толщина слоя соединения</param>
        /// <returns>выбранный символ и определяемое им измерение</returns>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth) {
            FamilySymbolAndDimensionData symbol;
            // All three conditions must hold. A connectingLayerWidth equal to zero by
            // DoubleUtilities comparison sends even a rotated automatic-depth item to the core
            // width branch.
            if(groupItem.JoinItemDefinition.Rotate90 &&
               groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
               !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0)) {
                // The type definition's flag is forced to true only around this GetSymbol call,
                // then set back to its saved value, so later callers see the setting it had
                // before.
                bool previousValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = previousValue;
            }
            else {
                symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }
            return symbol;
        }
    }
}
