/*
 * Mirrors the end-faces tab for side faces. The same four weak delegates go to
 * MouseMoveChangeImageTabBase, and the tag and image URI identify this tab.
 */
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Win32 DeleteObject frees a GDI handle such as a bitmap and returns false when the handle is
    /// invalid.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(nint hObject);

    public PointSideFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
        base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        // nameof ties the tag to the class name, so renaming the class changes the tag.
        TAG = nameof(PointSideFacesTab);
        TabInnerImage = @$"pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\{LocalizedFileNameProvider.GetLocalizedFileName(@"PointSideFacesTree_Tab1_2D_X.png")}";
    }
}
