/*
 * Load creates one object from each of several libraries and one telemetry event, keeping none of
 * them, so its only effect is loading those types and running their constructors.
 */
namespace EvdeLin.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            new EvdeLin.Wpf.Extensions.WpfStylesPreload();
            new EvdeLin.Wpf.Styles.WpfStylesPreload();
            new EvdeLin.Wpf.Controls.Preload();
            new EvdeLin.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new EvdeLin.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new EvdeLin.HelpWindow.ToolTipModlessWindow.HelpItem();
            new EvdeLin.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // The returned event is discarded, so only the Create call itself has an effect here.
            EvdeLin.DataAnalytics.TelemetryEvent.Create("dummy","dummy",1);
        }
    }
}
