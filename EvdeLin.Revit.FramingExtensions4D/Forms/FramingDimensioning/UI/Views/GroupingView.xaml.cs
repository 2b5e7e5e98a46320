/*
 * A user control whose code-behind does nothing beyond building the elements declared in its XAML
 * markup.
 */
using EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
