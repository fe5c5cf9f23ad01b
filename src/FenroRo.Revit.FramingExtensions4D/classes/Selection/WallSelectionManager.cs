/*
 * Reads the current Revit selection through SelectionUtils, filtered by the categories
 * GLOBAL_STATE gives for the tool, and returns only the elements that are Wall instances.
 */
using FenroRo.ElementUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace FenroRo.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc) 
        {
            
            return ElementWallsToWalls( SelectionUtils.GetElementsFromSelection(uiDoc, GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(false), null));
        }

        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> result = new List<Wall>();
            foreach (Element item in selectedWalls)
            {
                // Matched elements that are not Wall instances are skipped silently, so a
                // selection with no walls gives an empty list.
                if (item is Wall wall)
                {
                    result.Add(wall);
                }
            }

            return result;
        }

    }
}
