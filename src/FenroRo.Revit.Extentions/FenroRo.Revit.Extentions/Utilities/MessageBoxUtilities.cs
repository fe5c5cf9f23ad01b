using System.Windows.Forms;

namespace FenroRo.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>Shows text in a message box with an OK button (and a Cancel button if showCancel), above every other window if topMost.</summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost, bool showCancel)
        {
            MessageBoxButtons buttons = showCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            // The owner form is never shown. It carries TopMost to the box and is disposed once
            // the box closes. The caption is always "FenroRo".
            using (var owner = new Form { TopMost = topMost })
            {
                return MessageBox.Show(owner, text, "FenroRo", buttons, icon);
            }
        }
    }
}
