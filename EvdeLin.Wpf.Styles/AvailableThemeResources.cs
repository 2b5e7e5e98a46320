/*
 * Holds one common resource set plus light and dark resource sets keyed by theme type, all created
 * in the constructor.
 */
using System.Collections.Generic;

namespace EvdeLin.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType , IThemeResources > ThemesResources { get; set; } = new Dictionary<ThemeType , IThemeResources >( );
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws if a theme type is added twice.
            ThemesResources.Add( ThemeType.Light , new LightTheme() );
            ThemesResources.Add( ThemeType.Dark  , new DarkTheme () );
        }
    }
}
