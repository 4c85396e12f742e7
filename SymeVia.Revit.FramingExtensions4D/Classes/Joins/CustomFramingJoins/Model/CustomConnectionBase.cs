namespace SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom connection between framing members.
    /// </summary>
    public class CustomConnectionBase
    {
    }
}
