using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates the dimension of a measurement in a document, of its dimension type.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, MeasurementBase measurement)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
