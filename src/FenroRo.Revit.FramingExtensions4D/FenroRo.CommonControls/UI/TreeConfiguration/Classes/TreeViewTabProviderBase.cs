namespace FenroRo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the configuration tree window: its tag names the settings page, its display name is the caption.
    /// </summary>
    public class TreeViewTabProviderBase
    {
        /// <summary>
        /// TAG names the settings page this tab opens. Neither property raises change notification.
        /// </summary>
        public string TAG { get; set; }
        public string DisplayName { get; set; }
    }
}
