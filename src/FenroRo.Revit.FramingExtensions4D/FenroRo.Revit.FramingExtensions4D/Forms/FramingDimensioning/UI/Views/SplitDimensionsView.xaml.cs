/*
 * Code-behind for a user control that only builds the layout declared in its XAML.
 */
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        public SplitDimensionsView()
        {
            // Bindings use the DataContext inherited from the element hosting this control.
            InitializeComponent();
        }
    }
}
