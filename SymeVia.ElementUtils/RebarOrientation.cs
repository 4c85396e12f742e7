namespace SymeVia.ElementUtils
{
    /// <summary>
    /// Rebar element orientation for framing elements.
    /// </summary>
    public enum RebarOrientation
    {
        /// <summary>
        /// No explicit values, so inserting or reordering members shifts Horizontal from 0 and
        /// changes stored numbers.
        /// </summary>
        Horizontal,
        Vertical,
        None,
    }
}
