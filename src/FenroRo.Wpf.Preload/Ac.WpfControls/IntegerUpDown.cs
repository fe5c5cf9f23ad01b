using System.Windows.Controls;

namespace Ac.WpfControls {
    /// <summary>
    /// A control for an integer that is typed or stepped up and down; the preloader creates one to load the controls.
    /// </summary>
    public class IntegerUpDown : Control {
    }
}
