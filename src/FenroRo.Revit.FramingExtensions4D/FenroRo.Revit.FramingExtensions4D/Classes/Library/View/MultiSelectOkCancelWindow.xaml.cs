/*
 * WPF window code-behind whose constructor only loads its XAML-defined content.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;
	public partial class MultiSelectOkCancelWindow : Window
	{
		public MultiSelectOkCancelWindow()
		{
			this.InitializeComponent();
		}
	}
}
