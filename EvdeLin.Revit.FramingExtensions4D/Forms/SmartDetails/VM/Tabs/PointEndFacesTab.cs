/*
 * Sets up one tab view model. The constructor passes the weak add/remove delegates and their
 * can-add/can-remove checks to MouseMoveChangeImageTabBase, then sets the tab's tag and a pack URI
 * for its inner image.
 */
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(nint hObject);

    public PointEndFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
        base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = nameof(PointEndFacesTab);
        // The file name is localized before being placed in the URI, so the localized variant must
        // exist in the Tabs images folder.
        TabInnerImage = @$"pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\{LocalizedFileNameProvider.GetLocalizedFileName(@"PointEndFacesTree_Tab1_2D_X.png")}";
    }
}
