using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using SymeVia.Utilities;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// The member type of a join item, by its family and type names.
    /// </summary>
    public class CustomJoinItemTypeDefinition : CommonTypeInfoBase
    {
        /// <summary>
        /// The type parameter that holds a member's depth.
        /// </summary>
        public const string DepthParameterName = "Depth";

        /// <summary>
        /// When set, the depth comes from outside (the width given to GetSymbol), not from the type.
        /// </summary>
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The symbol of this family and type; with the depth defined by external sources, the
        /// symbol of this family whose depth is the given width, found in the document or else
        /// duplicated from this type with that depth. Null when the document has no such type.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double width)
        {
            var familySymbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.FamilyName == TypeFamilyName).ToList();
            var symbol = familySymbols.FirstOrDefault(s => s.Name == TypeName);
            if (!IsDepthDefinedByExternalSources)
                return symbol;
            var withDepth = familySymbols.FirstOrDefault(s =>
                s.LookupParameter(DepthParameterName) is Parameter depth && DoubleUtilities.IsDoublesEqual(depth.AsDouble(), width));
            if (withDepth != null || symbol == null)
                return withDepth;
            var duplicate = (FamilySymbol)symbol.Duplicate(TypeName + " " + width.ToString(CultureInfo.InvariantCulture));
            duplicate.LookupParameter(DepthParameterName)?.Set(width);
            return duplicate;
        }
    }
}
