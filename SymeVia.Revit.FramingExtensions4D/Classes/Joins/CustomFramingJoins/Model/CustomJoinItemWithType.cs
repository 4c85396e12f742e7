namespace SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// An item of a custom join with the member type it is made of.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public CustomJoinItemDefinition JoinItemDefinition { get; set; }
        public CustomJoinItemTypeDefinition TypeDefinition { get; set; }
    }

    /// <summary>
    /// How the item sits in the join.
    /// </summary>
    public class CustomJoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }
}
