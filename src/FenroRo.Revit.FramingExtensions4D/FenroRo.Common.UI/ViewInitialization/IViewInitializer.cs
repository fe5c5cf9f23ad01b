using System.Windows;

namespace FenroRo.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view (its owner, placement, resources) after its components are initialized.
    /// </summary>
    public interface IViewInitializer
    {
        /// <summary>
        /// Implementations may leave the window unchanged, as EmptyViewInitializer does.
        /// </summary>
        void InitializeView(Window view);
    }
}
