namespace FenroRo.Wpf.Controls {
    /// <summary>
    /// Created by the preloader so that the WPF controls are loaded before a XAML view asks for them.
    /// </summary>
    public class Preload {
    }
}
