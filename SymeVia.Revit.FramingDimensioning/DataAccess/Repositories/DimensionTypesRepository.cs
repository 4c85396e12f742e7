using System.Linq;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension types of a document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The document's dimension type with this id, or null.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return new FilteredElementCollector(_doc)
                .OfClass(typeof(DimensionType))
                .Cast<DimensionType>()
                .FirstOrDefault(t => t.Id.Equals(id));
        }
    }
}
