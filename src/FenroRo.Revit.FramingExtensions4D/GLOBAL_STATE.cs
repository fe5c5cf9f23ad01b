using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace FenroRo.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host that the running framing tool frames.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
    }

    /// <summary>
    /// The state of the framing tool that runs: its host and its material.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// Read once from the running assembly. The tab image pack URIs are built with it.
        /// </summary>
        public static readonly string AssemblyName = typeof(GLOBAL_STATE).Assembly.GetName().Name;

        /// <summary>
        /// WallFrame is the enum default, which the image lookups test with != default.
        /// </summary>
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

        public static StructuralMaterialType MATERIAL_TYPE = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            // Only steel counts. Every other material takes the wood images.
            return MATERIAL_TYPE == StructuralMaterialType.Steel;
        }

        /// <summary>
        /// The categories (as integers) of the elements the tool frames: its host's, and the doors and windows in them when asked.
        /// </summary>
        public static List<int> GetBuiltinCategoriesOfToolInt(bool withOpenings)
        {
            var result = new List<int>();
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    result.Add((int)BuiltInCategory.OST_Floors);
                    break;
                case FrameHostType.RoofFrame:
                    result.Add((int)BuiltInCategory.OST_Roofs);
                    break;
                // Walls, and any host not listed above.
                default:
                    result.Add((int)BuiltInCategory.OST_Walls);
                    break;
            }

            if (withOpenings)
            {
                result.Add((int)BuiltInCategory.OST_Doors);
                result.Add((int)BuiltInCategory.OST_Windows);
            }

            return result;
        }
    }
}
