using FenroRo.Common.UI.ViewTraits.UtilityCommands;
using FenroRo.Revit.FramingDimensioning.Enumerations;
using FenroRo.Revit.FramingDimensioning.Models.Measurement.MeasureDetails.UI.Base;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.GlobalGeometry;
using FenroRo.Wpf.Extensions;
using FenroRo.Wpf.Extensions.Visibility;
using Ac.Mui.Prism;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaktionslogik für CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
