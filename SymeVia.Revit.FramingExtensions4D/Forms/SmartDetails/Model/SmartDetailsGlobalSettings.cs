namespace SymeVia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public static class SmartDetailsGlobalSettings
    {
        /// <summary>
        /// The tool the running command belongs to.
        /// </summary>
        public static SmartDetailsToolType SmartDetailsToolType { get; set; }
    }
}
