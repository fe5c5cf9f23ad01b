using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace FenroRo.Wpf.Styles.Controls
{
    public static class WindowExtensions
    {
        /// <summary>
        /// GWL_STYLE indexes the window style; the two flags are the title bar's maximize and
        /// minimize boxes.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        /// <summary>
        /// Hides the minimize and maximize buttons of the window's title bar. Call it once the window has its handle (OnSourceInitialized).
        /// </summary>
        /// <param name="window">the window</param>
        public static void HideMinimizeAndMaximizeButtons(this Window window)
        {
            // Before the source is initialized the handle is IntPtr.Zero and no window changes.
            var hwnd = new WindowInteropHelper(window).Handle;
            var style = GetWindowLong(hwnd, GWL_STYLE);
            // Clears only the two box bits and keeps the rest of the style.
            SetWindowLong(hwnd, GWL_STYLE, style & ~WS_MAXIMIZEBOX & ~WS_MINIMIZEBOX);
        }
    }
}
