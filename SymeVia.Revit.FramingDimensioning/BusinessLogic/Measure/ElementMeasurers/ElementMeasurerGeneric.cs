using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SymeVia.Common.ValueProviders.Interfaces;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element placed along a line: one dimension along the line on its two end references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<object, View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<object, View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// The dimensions created for the element, in the view given, else the provider's view, else the
        /// active view; none for an element not placed along a line.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dims = new List<Dimension>();
            var measurement = GetMeasurement(element);
            if (measurement == null)
                return dims;
            var targetView = view ?? (_viewProvider != null ? _viewProvider.Provide(_uiDoc) : _uiDoc.ActiveView);
            dims.Add(Dimensioner.CreateDimension(targetView, measurement));
            return dims;
        }

        private static MeasurementBase GetMeasurement(Element element)
        {
            var line = (element.Location as LocationCurve)?.Curve as Line;
            if (line == null)
                return null;
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            return measurement;
        }
    }
}
