using System.ComponentModel;
using System.Windows;
using FenroRo.Common.UI.ViewInitialization;
using FenroRo.Common.UI.ViewInitialization.ViewInitiliazers;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Window = System.Windows.Window;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// Unsubscribed the events for close view.
        /// </summary>
        /// <param name="sender">the event sender</param>
        /// <param name="e">the event arguments</param>
        void ViewClosing(object sender, CancelEventArgs e)
        {
            // Both handlers are removed before the view model's CloseView(false), so nothing
            // raised from there can re-enter this window's close logic.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            this.DialogResult = false;
            // Cleared last, because the casts above need DataContext.
            this.DataContext = null;
        }

        /// <summary>
        /// Unsubscribes the close event and closes the view with the passed dialog result.
        /// </summary>
        /// <param name="result">the result of the view to close</param>
        private void CloseView(bool result)
        {
            // Removing ViewClosing first keeps a requested close from also running the user-close
            // path, which would call CloseView(false) and force DialogResult to false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel) DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
