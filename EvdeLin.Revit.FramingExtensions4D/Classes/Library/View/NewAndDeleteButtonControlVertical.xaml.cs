/*
 * Code-behind for a WPF user control whose content and behavior are declared in its paired XAML.
 */
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Loads the XAML-defined elements; the constructor does nothing else.
            InitializeComponent();
        }
    }
}
