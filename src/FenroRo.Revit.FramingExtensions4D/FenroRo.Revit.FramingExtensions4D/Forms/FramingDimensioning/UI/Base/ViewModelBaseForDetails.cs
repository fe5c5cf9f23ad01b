using System;
using System.Windows.Input;
using FenroRo.Wpf.Extensions.Base;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing dimensioning view models whose view is closed by the view model.
    /// </summary>
    public abstract class ViewModelBaseForDetails
    {
        protected ViewModelBaseForDetails()
        {
            // OK closes with true and Cancel with false; neither does anything else.
            OkCommand = new RelayCommandWithRS(param => CloseView(true));
            CancelCommand = new RelayCommandWithRS(param => CloseView(false));
        }

        /// <summary>
        /// Raised to close the view, with the dialog result.
        /// </summary>
        public event Action<bool> Close;

        public ICommand OkCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// Asks the view to close with the passed dialog result.
        /// </summary>
        /// <param name="result">the dialog result</param>
        public void CloseView(bool result)
        {
            // With no subscriber, both commands do nothing, so the view must subscribe to Close
            // before it is shown.
            Close?.Invoke(result);
        }
    }
}
