/*
 * Sets the global host and material type, creates a part configuration tab by class name and
 * prints its 2D and 3D images at three points: before, while hovering over a caption built from
 * two image arguments, and after leaving.
 */
using System;
using Autodesk.Revit.DB.Structure;
using FenroRo.Revit.FramingExtensions4D;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace FenroRo.Examples
{
    public static class TabsRun
    {
        /// <summary>Makes a part configuration tab for the tool given (host, material) and prints its images before and during a hover over a group caption.</summary>
        public static int ShowTabImages(string[] args)
        {
            // Arguments are the tab class, a FrameHostType name, a StructuralMaterialType name and
            // the primary and secondary images. Enum.Parse matches case-sensitively and throws on
            // an unknown name. Both are set before the tab is created, so a tab that reads
            // GLOBAL_STATE when constructed sees them.
            GLOBAL_STATE.FRAME_HOST_TYPE = (FrameHostType)Enum.Parse(typeof(FrameHostType), args[1]);
            GLOBAL_STATE.MATERIAL_TYPE = (StructuralMaterialType)Enum.Parse(typeof(StructuralMaterialType), args[2]);
            var type = typeof(MouseMoveChangeImageTabBase).Assembly.GetType(typeof(MouseMoveChangeImageTabBase).Namespace + "." + args[0], true);
            var tab = (MouseMoveChangeImageTabBase)Activator.CreateInstance(type);
            Console.WriteLine("tab " + tab.TAG + " \"" + tab.DisplayName + "\" for a " + GLOBAL_STATE.MATERIAL_TYPE + " " + GLOBAL_STATE.FRAME_HOST_TYPE + " tool");
            Console.WriteLine("before:  2D " + tab.TabInnerImage);
            Console.WriteLine("         3D " + tab.TabOutterImage);
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = args[3], DisplayImageSecondary = args[4] });
            Console.WriteLine("hover:   2D " + tab.TabInnerImage);
            Console.WriteLine("         3D " + tab.TabOutterImage);
            tab.MouseLeaveCommand.Execute(null);
            Console.WriteLine("left:    2D " + tab.TabInnerImage);
            return 0;
        }
    }
}
