namespace FenroRo.Wpf.Extensions {
    /// <summary>
    /// Created by the preloader so that the WPF extensions are loaded before a XAML view asks for them.
    /// </summary>
    public class WpfStylesPreload {
    }
}
