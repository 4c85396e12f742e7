namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The kinds of items a smart assembly dimensions, as its dimensioning priority lists them.
    /// </summary>
    public enum DimensionableItemType
    {
        HostedElements,
        Openings,
        ClosedLoopHoles,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        HostedMasses,
        CutHole,
        HostedSteelElements,
        Rebar
    }
}
