namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The data context of the collapsable main window; the window shows the content that it is given.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
