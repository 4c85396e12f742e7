/*
 * Holds a Revit Dimension and an IndependentTag together as one pair whose members can be
 * reassigned.
 */
using Autodesk.Revit.DB;


namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchecked, so either may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            this.Dimension = dimension;
            this.Tag = tag;
        }
    }
}
