namespace SymeVia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Operation a CNC machine performs on a framing element.
    /// </summary>
    public enum CncCommand
    {
        None,
        Nailing
    }
}
