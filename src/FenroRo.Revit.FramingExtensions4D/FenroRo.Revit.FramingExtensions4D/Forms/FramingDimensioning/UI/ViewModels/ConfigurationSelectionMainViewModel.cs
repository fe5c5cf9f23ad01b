using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the configuration selection window: its OK and Cancel buttons close it.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
