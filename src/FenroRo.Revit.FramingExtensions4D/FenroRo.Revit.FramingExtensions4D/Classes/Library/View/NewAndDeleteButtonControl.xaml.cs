/*
 * WPF user control code-behind; its constructor only loads the XAML-defined content.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;
	public partial class NewAndDeleteButtonControl : UserControl
	{
		public NewAndDeleteButtonControl()
		{
			this.InitializeComponent();
		}
	}
}
