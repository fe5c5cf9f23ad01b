/*
 * WPF window code-behind; the constructor calls Preloader.Load first, then InitializeComponent
 * loads the window's XAML-defined content.
 */
namespace FenroRo.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;
    using System.Windows.Controls;
    using FenroRo.Wpf.Preload;
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            this.InitializeComponent();
        }        
    }
}
