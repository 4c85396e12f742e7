namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.NoggingNew
{
    /// <summary>
    /// Manages noggings laid in two arrays.
    /// </summary>
    public class TwoArrayNoggingsManager
    {
    }
}
