namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// How a smart assembly's dimensions are positioned.
    /// </summary>
    public enum DimensionPositioningRules
    {
        NoRule,
        ConnectLeftBottom
    }
}
