namespace TelreLin.Wpf.Preload
{
    /// <summary>
    /// A helper class to preload all assemblies needed to run standalone programs.
    /// </summary>
    /// <remarks>
    /// This module shall be placed in the TelreLin.Wpf.Preload.dll library.
    /// This helper module shall only be used in a windows application and not in any kind of library
    /// (namely installer custom actions as used in TelreLin.ProductInstaller).
    /// It makes no sense to load unloaded classes if everything is loaded already in an executable program.
    /// </remarks>
    public static class Preloader
    {
        /// <summary>
        /// Touches one type from each shared library so the runtime loads those assemblies now
        /// rather than on first use. Only meaningful inside an executable; the created objects are
        /// discarded.
        /// </summary>
        public static void Load()
        {
            // use "new" keyword for reference types and dummy values for value types.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // A value type is not needed here; calling a static factory is enough to load the
            // telemetry assembly.
            DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
