/*
 * Configures the point-based tab view model. It forwards the add/remove delegates to
 * MouseMoveChangeImageTabBase, sets the inherited TAG and tab image, and also exposes the gdi32
 * DeleteObject function.
 */
using System;
using System.Runtime.InteropServices;
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 DeleteObject frees a GDI handle, such as an HBITMAP, and returns false on failure.
        /// A handle must not be used after it has been deleted.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
            canRemoveTab)
        {
            // This runs after the base constructor, so it replaces any TAG the base sets.
            TAG = "PointBased";
            TabInnerImage =
                "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
