namespace SymeVia.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The role of a framing member; INVALID is zero, so an unset value reads as INVALID.
    /// </summary>
    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        SillStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopCrippleStud,
        BottomCripleStud,
        NoggingStud,
        WallEndFEnd
    }
}
