/*
 * Measures one Revit element by building a generic element measurer on each call, setting its
 * dimension type from the rule, and returning the dimensions it creates. When a view was given at
 * construction, it is both wrapped in a provider for the measurer and passed to the measuring
 * call.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SymeVia.Revit.FramingDimensioning.DataAccess.Repositories;
using SymeVia.ElementExtentions;
using SymeVia.Common.ValueProviders.Implementations;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when item is null. A new measurer is built
        /// per call, so its dimension type never carries over between calls.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dims = null;
            if (item != null)
            {
                var measurer = default(ElementMeasurerGeneric);
                if (_view != null)
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                else
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                // The dimension type comes from the repository, looked up by the rule's type id.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider
                    .GetDimensionType(_measurementRule.DimensionType.Id);
                dims = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return dims;
        }
    }
}
