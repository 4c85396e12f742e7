namespace SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// How a join item turned by 90 degrees gets its depth: from its type, or from the joining layer.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        ByType,
        AutomaticDepthByJoining
    }
}
