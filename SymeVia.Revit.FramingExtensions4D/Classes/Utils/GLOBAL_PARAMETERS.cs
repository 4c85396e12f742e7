namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// What this build of the framing tools is: the wood framing build, not the truss one.
    /// </summary>
    public static class GLOBAL_PARAMETERS
    {
        public static readonly bool IsTruss = false;

        /// <summary>
        /// The folder, under each configuration folder, that holds this build's configurations.
        /// </summary>
        public static readonly string CONF_PREFIX = "Wood";
    }
}
