/*
 * Translates three fixed group names into labels for the current Ac.Mui.Localization language, and
 * returns every other name unchanged.
 */
using ML = Ac.Mui.Localization;

namespace SymeVia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // When the language is English, no lookup is made and even the three known names are
            // returned exactly as passed in.
            if (ML.Language == "en")
            {
                return value;
            }

            if (value == "Identity Data")
            {
                return ML.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return ML.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return ML.GetString("labelGraphics", "Graphics.");
            }

            // Any other name, including null, is returned unchanged.
            return value;
        }
    }
}
