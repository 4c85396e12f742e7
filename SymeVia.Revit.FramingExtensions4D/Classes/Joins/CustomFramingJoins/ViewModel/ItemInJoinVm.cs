namespace SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// An item of a custom join as the join's view shows it.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
