namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// Which Smart Details tool runs; each keeps its own configurations and groups.
    /// </summary>
    public enum SmartDetailsToolType
    {
        Framing,
        MepHangers
    }

    public static class SmartDetailsToolTypeExtensions
    {
        public static bool IsMepHanges(this SmartDetailsToolType toolType)
        {
            return toolType == SmartDetailsToolType.MepHangers;
        }
    }
}
