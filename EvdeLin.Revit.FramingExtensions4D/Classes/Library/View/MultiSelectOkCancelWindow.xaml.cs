/*
 * Code-behind for a WPF window whose content comes entirely from its paired XAML markup.
 */
using System.Windows;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            // Builds the window from its XAML; named elements are only usable after this returns.
            InitializeComponent();
        }

    }
}
