/*
 * A tab view model for the tree configuration UI. Its constructor passes the four weak add/remove
 * delegates straight to the base class. It then sets the tab's identifying TAG and the pack URI of
 * its inner image.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointEndFacesTab : MouseMoveChangeImageTabBase
	{
		/// <summary>
		/// This declares the gdi32 DeleteObject import, which releases a GDI object handle and
		/// returns false on failure.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern bool DeleteObject(IntPtr hObject);

		public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab)
			: base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "PointEndFacesTab";

			// The URI points into this assembly's compiled resources. Only the file name goes
			// through GetLocalizedFileName, so which image is loaded depends on what that call
			// returns.
			TabInnerImage = $"pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
		}



	}
}
