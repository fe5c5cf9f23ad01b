namespace FenroRo.TreeListViewControl.TreeListViewCustom {
    /// <summary>
    /// The text changed behavior of the tree list view; the preloader creates one to load the tree list view.
    /// </summary>
    public class TextChangedBehavior {
    }
}
