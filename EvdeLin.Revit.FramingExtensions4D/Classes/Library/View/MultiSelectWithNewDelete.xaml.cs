/*
 * Code-behind for a WPF user control defined entirely by its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Loads the control's XAML content; without it the control has no visual tree.
            InitializeComponent();
        }
    }
}
