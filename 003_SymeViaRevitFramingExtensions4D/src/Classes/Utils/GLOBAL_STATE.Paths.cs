namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    public static partial class GLOBAL_STATE
    {
        /// <summary>
        /// The folder, inside the tool's application-data folder, of the settings every tool shares.
        /// </summary>
        public static string CommonSettingFolderName { get; } = "Common Settings";
    }
}
