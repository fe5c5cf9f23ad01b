using System;
using System.ComponentModel;
using System.Windows;
using FenroRo.Common.UI.ViewInitialization;
using FenroRo.Common.UI.ViewInitialization.ViewInitiliazers;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FenroRo.Wpf.Preload;
using Window = System.Windows.Window;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaktionslogik für DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            // The view model's Load is deferred until the window is loaded, after DataContext has
            // been set.
            Loaded += Load;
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
            // Detaching itself first keeps the view model's CloseView(false) and the DialogResult
            // change from running this handler again.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        /// <summary>
        /// Unsubscribes the close event and closes the view with the passed dialog result.
        /// </summary>
        /// <param name="result">the result of the view to close</param>
        private void CloseView(bool result)
        {
            // Without this, Close() would run ViewClosing and override the requested result with
            // false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel) DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// Called explicitly for loading all data - <see cref="Window.Loaded"/> event.
        /// </summary>
        /// <param name="sender">the window</param>
        /// <param name="args">the event arguments</param>
        private void Load(object sender, EventArgs args)
        {
            // Loaded can fire more than once, so the handler removes itself and the data is loaded
            // only once.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
