/*
 * Constructs and discards one object of each listed type, then creates one telemetry event, so
 * calling Load loads those types' assemblies and runs their constructors.
 */
using FenroRo.DataAnalytics;
using FenroRo.HelpWindow.ToolTipModlessWindow;
using FenroRo.Microsoft.Xaml.Behaviors.Media;
using FenroRo.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;

namespace FenroRo.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            _ = new FenroRo.Wpf.Extensions.WpfStylesPreload();
            _ = new FenroRo.Wpf.Styles.WpfStylesPreload();
            _ = new FenroRo.Wpf.Controls.Preload();
            _ = new FenroRo.Wpf.Common.Preload();
            _ = new IntegerUpDown();
            _ = new TextChangedBehavior();
            _ = new HelpItem();
            _ = new PlaySoundAction();
            // Unlike the lines above, this goes through a static factory method rather than a
            // constructor.
            TelemetryEvent.Create("dummy", "dummy");
        }
    }
}
