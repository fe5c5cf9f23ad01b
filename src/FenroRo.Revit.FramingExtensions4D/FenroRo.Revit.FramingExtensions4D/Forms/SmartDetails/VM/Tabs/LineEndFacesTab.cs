/*
 * View model for the line-based end faces tab: the constructor passes the four add/remove
 * callbacks to MouseMoveChangeImageTabBase, then sets the tab's TAG and its inner image.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineEndFacesTab : MouseMoveChangeImageTabBase
	{
		public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
			: base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			base.TAG = "LineEndFacesTab";
			// The image is a WPF pack URI into this assembly's tab image resources, built from the
			// file name returned by LocalizedFileNameProvider.
			base.TabInnerImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
		}
	}
}
