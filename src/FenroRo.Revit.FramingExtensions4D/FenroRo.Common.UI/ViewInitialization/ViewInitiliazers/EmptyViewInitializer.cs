using System.Windows;

namespace FenroRo.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// The initializer of views that need no preparation: it leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        /// <summary>
        /// Does nothing, so it can stand wherever an initializer is required.
        /// </summary>
        public void InitializeView(Window view)
        {
        }
    }
}
