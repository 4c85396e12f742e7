namespace SymeVia.BimCore.Enums
{
    public enum ParameterSource
    {
        /// <summary>
        /// Zero, so a source left unset reads as None.
        /// </summary>
        None = 0,
        SharedParameter = 1
    }
}
