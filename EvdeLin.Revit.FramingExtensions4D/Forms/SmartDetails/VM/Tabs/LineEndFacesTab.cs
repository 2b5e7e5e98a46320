/*
 * Configures a tab view model for line-based end faces. It hands the four add/remove delegates to
 * MouseMoveChangeImageTabBase unchanged and then sets two inherited values: a TAG string and a
 * pack URI for the tab's image.
 */
using System.Windows;
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
            canRemoveTab)
        {
            // The derived constructor body runs after the base constructor, so this value replaces
            // any TAG the base sets.
            TAG = "LineEndFacesTab";
            // Only the file name is localized. Whatever name LocalizedFileNameProvider returns is
            // looked up in the fixed Tabs images folder of this assembly.
            TabInnerImage =
                "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
