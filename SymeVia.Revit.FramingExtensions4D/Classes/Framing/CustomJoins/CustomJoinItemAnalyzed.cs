namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A custom join item after its analysis.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }
}
