using System.ComponentModel;
using System.Windows;
using FenroRo.Common.UI.ViewInitialization;
using FenroRo.Common.UI.ViewInitialization.ViewInitiliazers;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FenroRo.Wpf.Preload;
using Window = System.Windows.Window;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaktionslogik für ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// The handlers cast DataContext to ConfigurationSelectionMainViewModel, so the view model
        /// passed here must be of that type even though the parameter accepts any
        /// ViewModelBaseForDetails.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            // The view model asks for closing through this event; the handler reads DataContext,
            // so it is attached only after DataContext is set.
            viewModel.Close += CloseView;

            // Closing also covers closes the view model did not request, so the Close subscription
            // is dropped on every path; removing it twice is harmless.
            Closing += ViewClosing;
        }

        /// <summary>
        /// Unsubscribed the events for close view.
        /// </summary>
        /// <param name="sender">the event sender</param>
        /// <param name="e">the event arguments</param>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel) DataContext).Close -= CloseView;
        }

        /// <summary>
        /// Unsubscribes the close event and closes the view with the passed dialog result.
        /// </summary>
        /// <param name="result">the result of the view to close</param>
        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel) DataContext).Close -= CloseView;
            // Setting DialogResult is only valid for a window shown with ShowDialog.
            DialogResult = result;
            Close();
        }
    }
}
