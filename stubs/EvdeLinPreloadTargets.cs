// Stand-ins for the UI libraries that the preloader loads (EvdeLin.Wpf.Common,
// EvdeLin.TreeListViewControl, EvdeLin.HelpWindow, EvdeLin.Microsoft.Xaml.Behaviors): each holds
// only the class that Preloader.Load constructs.
namespace EvdeLin.Wpf.Common
{
    public class Preload
    {
    }
}

namespace EvdeLin.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace EvdeLin.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace EvdeLin.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
