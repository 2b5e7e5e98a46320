/*
 * Configures a tab view model for line-based side faces. It passes the add/remove delegates
 * straight to MouseMoveChangeImageTabBase and then sets the inherited TAG and tab image URI.
 */
using System.Windows;
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
            canRemoveTab)
        {
            // This runs after the base constructor, so it replaces any TAG the base sets. The TAG
            // string differs from the class name.
            TAG = "LineSideFacesTab";
            // The folder in the pack URI is fixed. Only the image file name goes through
            // LocalizedFileNameProvider, so every localized variant must be in this Tabs folder.
            TabInnerImage =
                "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }
    }
}
