namespace FenroRo.Wpf.Common {
    /// <summary>
    /// Created by the preloader so that the common WPF helpers are loaded before a XAML view asks for them.
    /// </summary>
    public class Preload {
    }
}
