using Ac.Mui;

namespace SymeVia.Revit.Extentions.Utilities
{
    public static class LocalizationExtensions
    {
        /// <summary>
        /// The key's text in the current language, or the default when the table lacks the key.
        /// </summary>
        public static string GetText(this string key, string defaultValue) =>
            Localization.GetString(key, defaultValue);
    }
}
