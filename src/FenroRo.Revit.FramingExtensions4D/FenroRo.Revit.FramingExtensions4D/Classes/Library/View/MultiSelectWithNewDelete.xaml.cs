/*
 * WPF user control code-behind whose constructor only loads its XAML-defined content.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;
	public partial class MultiSelectWithNewDelete : UserControl
	{
		public MultiSelectWithNewDelete()
		{
			this.InitializeComponent();
		}
	}
}
