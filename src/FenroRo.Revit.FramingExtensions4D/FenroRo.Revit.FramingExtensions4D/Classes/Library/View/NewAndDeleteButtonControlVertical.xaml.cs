/*
 * WPF user control code-behind; the constructor does nothing but load its XAML-defined content.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows.Controls;
	public partial class NewAndDeleteButtonControlVertical : UserControl
	{
		public NewAndDeleteButtonControlVertical()
		{
			this.InitializeComponent();
		}
	}
}
