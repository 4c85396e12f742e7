namespace SymeVia.ElementUtils.WallUtils
{
    /// <summary>
    /// Invalid is -1, so a default WallEndType is Start, not Invalid; set Invalid explicitly where
    /// no end applies.
    /// </summary>
    public enum WallEndType
    {
 
        /// <summary>
        /// Invalid.
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Start.
        /// </summary>
        Start = 0,

        /// <summary>
        /// End.
        /// </summary>
        End = 1,

        /// <summary>
        /// Middle.
        /// </summary>
        Midlle = 2
    }
}
