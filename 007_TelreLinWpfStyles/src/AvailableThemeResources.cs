/*
 * Builds the theme registry on construction: a common resource set plus a dictionary mapping Light
 * and Dark to their resources.
 */
using System.Collections.Generic;

namespace TelreLin.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources
        {
            get;
            set;
        }

        public Dictionary<ThemeType, IThemeResources> ThemesResources
        {
            get;
            set;
        } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a duplicate key, so each theme type can be registered only
            // once here.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
