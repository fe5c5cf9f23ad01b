/*
 * WPF dialog whose close handler stores the item chosen in ConfigurationsListBox in
 * SelectedLayout, then closes with a true result.
 */
using System.Windows;
using FenroRo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace FenroRo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Interaction logic for CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout : Window
    {
        public CopyLayout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless the selected item was a CustomConnectionBaseBase when CloseWindow ran.
        /// </summary>
        public CustomConnectionBaseBase SelectedLayout { get; private set; }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            var selectedCustomConfiguration = ConfigurationsListBox.SelectedItem as CustomConnectionBaseBase;
            if (selectedCustomConfiguration != null)
            {
                SelectedLayout = selectedCustomConfiguration;
            }

            // Set to true even when nothing was selected, so callers must also check
            // SelectedLayout for null.
            DialogResult = true;
            Close();
        }
    }
}
