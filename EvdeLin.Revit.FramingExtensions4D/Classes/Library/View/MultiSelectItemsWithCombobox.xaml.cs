/*
 * Code-behind for a WPF user control; its layout and bindings come from the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            // Loads and builds the control's XAML content; without this call the control renders
            // empty.
            InitializeComponent();
        }
    }
}
