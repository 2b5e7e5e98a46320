/*
 * Code-behind for a WPF user control; all content and behavior come from its paired XAML.
 */
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Builds the control's elements from its XAML markup; skipping this leaves it empty.
            InitializeComponent();
        }
    }
}
