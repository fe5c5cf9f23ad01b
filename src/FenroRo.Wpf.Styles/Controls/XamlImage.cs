using System.Windows.Controls;

namespace FenroRo.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its <see cref="Control.Template"/> is set from a resource holding the drawing (for example "Icon_ArrowsLeft").
    /// </summary>
    public class XamlImage : Control
    {
    }
}
