using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the configuration settings window: its OK and Cancel buttons close it.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
