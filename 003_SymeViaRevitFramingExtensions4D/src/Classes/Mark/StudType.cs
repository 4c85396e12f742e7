namespace SymeVia.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID,
        VerticalStud,
        KingStud
    }
}
