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
        private ICommand _okCommand;
        private ICommand _cancelCommand;

        /// <summary>
        /// Raised to close the view, with the dialog result.
        /// </summary>
        public event Action<bool> Close;

        public ICommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                {
                    _okCommand = new RelayCommandWithRS(param => CloseView(true));
                }
                return _okCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommandWithRS(param => CloseView(false));
                }
                return _cancelCommand;
            }
        }

        /// <summary>
        /// Asks the view to close with the passed dialog result.
        /// </summary>
        /// <param name="result">the dialog result</param>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
