using System.Windows.Controls;

namespace EvdeLin.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its Template, usually taken from a resource, holds the drawing.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
