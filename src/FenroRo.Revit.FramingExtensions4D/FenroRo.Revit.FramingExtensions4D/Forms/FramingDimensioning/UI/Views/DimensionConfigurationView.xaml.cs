/*
 * Code-behind for a user control whose layout and bindings all come from its XAML markup.
 */
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaktionslogik für DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            // It sets no DataContext, so bindings use the one inherited from the hosting element.
            InitializeComponent();
        }
    }
}
