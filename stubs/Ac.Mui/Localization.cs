// Stand-in for the maker's Ac.Mui.Localization: texts come from the plain table Language.<code>.txt
// (one "key<TAB>text" a line) embedded beside this file; a key the table lacks gives the default.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Tables =
            new Dictionary<string, Dictionary<string, string>>();

        public static string Language { get; set; } = "en";

        public static string GetString(string key) => GetString(key, key);

        public static string GetString(string key, string defaultValue)
        {
            return key != null && Table(Language).TryGetValue(key, out var text) ? text : defaultValue;
        }

        public static string GetString(Assembly assembly, string key, string defaultValue, object[] args, bool ignoredA, bool ignoredB)
        {
            return GetString(key, defaultValue);
        }

        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text, container.Text);
            foreach (Control child in container.Controls)
            {
                SetControlsText(child);
            }
        }

        private static Dictionary<string, string> Table(string language)
        {
            lock (Tables)
            {
                if (!Tables.TryGetValue(language ?? "", out var table))
                {
                    table = new Dictionary<string, string>();
                    using (var stream = typeof(Localization).Assembly.GetManifestResourceStream("Language." + language + ".txt"))
                    {
                        if (stream != null)
                        {
                            var reader = new StreamReader(stream);
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                var tab = line.IndexOf('\t');
                                if (tab > 0)
                                {
                                    table[line.Substring(0, tab)] = line.Substring(tab + 1);
                                }
                            }
                        }
                    }
                    Tables[language ?? ""] = table;
                }
                return table;
            }
        }
    }
}
