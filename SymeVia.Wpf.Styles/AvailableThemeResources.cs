/*
 * Holds one shared theme resource set and a lookup from theme type to its resources, filled with
 * Light and Dark entries on construction.
 */
using System.Collections.Generic;

namespace SymeVia.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        /// <summary>
        /// Initialized inline so the constructor's Add calls have a dictionary to fill.
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            // 创建共用资源
            CommonResources = new CommonTheme();
            // 创建主题
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
