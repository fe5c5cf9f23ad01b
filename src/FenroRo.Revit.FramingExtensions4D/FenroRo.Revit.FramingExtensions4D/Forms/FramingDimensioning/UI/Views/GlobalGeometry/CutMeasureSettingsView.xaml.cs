/*
 * Code-behind for a user control whose content is defined entirely in XAML.
 */
using FenroRo.Wpf.Extensions;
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
            // Loads the compiled markup and builds its elements.
            InitializeComponent();
        }
    }
}
