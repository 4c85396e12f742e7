using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SymeVia.ElementExtentions;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using SymeVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SymeVia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace SymeVia.Tests
{
    public class DimensioningTests
    {
        [Fact]
        public void ParallelLinesAreEqualAndHashAlikePerpendicularAreNot()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 1, 0));
            var opposite = Line.CreateBound(new XYZ(5, 5, 3), new XYZ(1, 3, 3));
            var perpendicular = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(-1, 2, 0));

            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.False(comparer.Equals(line, perpendicular));
        }

        private class Model
        {
            public Document Doc = new Document();
            public View Active, Plan;
            public DimensionType Type;
            public Element Beam;
            public DocumentContainer DocH;
            public ElementMeasureRule Rule;

            public Model()
            {
                Active = Doc.Add(new View());
                Plan = Doc.Add(new View());
                Doc.Add(new DimensionType());
                Type = Doc.Add(new DimensionType());
                Beam = Doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(1, 12, 0))) });
                DocH = new DocumentContainer(new UIDocument(Doc) { ActiveView = Active });
                Rule = new ElementMeasureRule { DimensionType = Type };
            }

            public SingleElementMeasurerGeneric Measurer(View view) =>
                new SingleElementMeasurerGeneric(DocH, Rule, new DimensionTypesRepository(Doc), view);
        }

        [Fact]
        public void MeasureCreatesDimensionAlongElementOnItsEndsOfRuleType()
        {
            var m = new Model();
            var dim = Assert.Single(m.Measurer(m.Plan).Measure(m.Beam));

            Assert.Same(dim, m.Doc.GetElement(dim.Id));
            Assert.Same(m.Plan, dim.View);
            Assert.Same(m.Type, dim.DimensionType);
            Assert.Same(((LocationCurve)m.Beam.Location).Curve, dim.Curve);
            Assert.Equal(2, dim.References.Size);
            Assert.All(dim.References.Cast<Reference>(), r => Assert.Equal(m.Beam.Id, r.ElementId));
            var line = ((LocationCurve)m.Beam.Location).Curve;
            Assert.Equal(new[] { line.GetEndPoint(0).ToString(), line.GetEndPoint(1).ToString() },
                dim.References.Cast<Reference>().Select(r => r.GlobalPoint.ToString()));
        }

        [Fact]
        public void MeasureWithNoViewUsesActiveViewAndNullElementGivesNull()
        {
            var m = new Model();
            var measurer = m.Measurer(null);

            Assert.Same(m.Active, Assert.Single(measurer.Measure(m.Beam)).View);
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void MoveToTranslatesLineAcrossItsDirectionAndOnlySlopedIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)) };
            measurement.MoveTo(new XYZ(3, 5, 1));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 1)));
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
