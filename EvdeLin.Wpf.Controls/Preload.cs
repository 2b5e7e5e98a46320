namespace EvdeLin.Wpf.Controls
{
    /// <summary>
    /// Constructed by the preloader only to load this assembly.
    /// </summary>
    public class Preload
    {
    }
}
