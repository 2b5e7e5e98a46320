/*
 * Configures a tab view model for line-based vertical side faces. It passes the add/remove
 * delegates to MouseMoveChangeImageTabBase and then sets the inherited TAG and tab image.
 */
using System.Windows;
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
            canRemoveTab)
        {
            // This is assigned after the base constructor, so it replaces any TAG set there.
            TAG = "LineVerticalSideFacesTab";
            // Unlike the other line-based tabs, this image name has no "Tree" part. The localized
            // name is resolved in the fixed Tabs images folder.
            TabInnerImage =
                "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
