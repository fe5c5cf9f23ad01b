/*
 * Code-behind for a user control that loads its XAML and then enables GongSolutions drag and drop
 * on OrderedMeasureDetails.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using UserControl = System.Windows.Controls.UserControl;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaktionslogik für MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // These calls must come after InitializeComponent, which assigns this named field.
            // Making the element both a source and a target lets items be dragged within it.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
