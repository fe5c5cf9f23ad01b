namespace FenroRo.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so that this assembly, with its styles and controls, is loaded before a XAML view asks for it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
