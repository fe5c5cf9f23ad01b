/*
 * Code-behind for a user control with no logic beyond loading the layout from its XAML.
 */
using FenroRo.Wpf.Extensions;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaktionslogik für GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        public GlobalGeometryMeasureSettingsView()
        {
            // The DataContext is not set here, so it comes from the parent element.
            InitializeComponent();
        }
    }
}
