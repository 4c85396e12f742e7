using System.IO;
using Ac.Mui;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Names of files that exist once per language: the English file has the name as given, the
    /// file of another language has its code before the extension ("Image_de.png").
    /// </summary>
    public static class LocalizedFileNameProvider
    {
        public static string GetLocalizedFileName(string fileName)
        {
            var language = Localization.Language;
            if (string.IsNullOrEmpty(language) || language == "en")
            {
                return fileName;
            }

            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
