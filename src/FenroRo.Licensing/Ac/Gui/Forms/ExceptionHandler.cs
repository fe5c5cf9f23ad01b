using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    /// <summary>
    /// Shared error dialog for the licensing helpers.
    /// </summary>
    public static class ExceptionHandler
    {
        /// <summary>Shows the exception's message in an error dialog.</summary>
        public static void Show(Exception exception)
        {
            // Shows only Message, so the stack trace and inner exceptions are lost; the call
            // blocks until the user dismisses it.
            MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
