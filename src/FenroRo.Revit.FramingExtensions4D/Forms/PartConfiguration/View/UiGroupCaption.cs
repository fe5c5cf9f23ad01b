namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The caption of a settings group: the names of the 2D and 3D images that show the group while the mouse is over it.
    /// </summary>
    public class UiGroupCaption
    {
        /// <summary>
        /// An empty or whitespace name shows the tab's default image instead.
        /// </summary>
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
