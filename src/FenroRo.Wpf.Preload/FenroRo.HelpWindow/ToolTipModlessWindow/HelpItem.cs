namespace FenroRo.HelpWindow.ToolTipModlessWindow {
    /// <summary>
    /// An item of the modeless tool tip help window; the preloader creates one to load the help window.
    /// </summary>
    public class HelpItem {
    }
}
