namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Switches of the framing tools.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, whatever the host and configuration hide.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
