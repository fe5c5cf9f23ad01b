/*
 * Plain tree tab with no images or add/remove actions, holding only the caption and tag passed to
 * its constructor.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab:TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName,string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
