/*
 * A user control that loads its XAML and then, through GongSolutions drag-and-drop, makes
 * OrderedMeasureDetails both a drag source and a drop target so its items can be reordered by
 * dragging.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            //Enable DataGrid Ordering (Drag & Drop)
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
