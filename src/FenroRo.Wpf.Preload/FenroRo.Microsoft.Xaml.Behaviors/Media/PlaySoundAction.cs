namespace FenroRo.Microsoft.Xaml.Behaviors.Media {
    /// <summary>
    /// The play sound action of the XAML behaviors; the preloader creates one to load the behaviors.
    /// </summary>
    public class PlaySoundAction {
    }
}
