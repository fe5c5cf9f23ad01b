/*
 * Code-behind for a user control that adds no code of its own to the layout declared in XAML.
 */
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FenroRo.Wpf.Extensions;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaktionslogik für MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Loads that layout when the control is created.
            InitializeComponent();
        }
    }
}
