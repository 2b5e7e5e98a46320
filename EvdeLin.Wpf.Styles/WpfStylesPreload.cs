namespace EvdeLin.Wpf.Styles
{
    /// <summary>
    /// Constructed by the preloader only to load this assembly.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
