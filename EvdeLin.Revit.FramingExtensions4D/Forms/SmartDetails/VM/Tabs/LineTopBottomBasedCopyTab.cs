/*
 * Configures a tab view model for line-based top/bottom copies. It forwards the add/remove
 * delegates to MouseMoveChangeImageTabBase, then sets the inherited TAG and tab image.
 */
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
            canRemoveTab)
        {
            // This is set after the base constructor finishes, so it replaces any TAG assigned
            // there.
            TAG = "LineTopBottomBasedCopyTab";
            // LineTopBottomBasedTab uses the same base image name. Changing this file name affects
            // only this tab.
            TabInnerImage =
                "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
