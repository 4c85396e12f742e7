using System.Reflection;
using Ac.Mui;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The framing tools' texts: the text of the key in the current language, else the default.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue, null, false, false);
        }
    }
}
