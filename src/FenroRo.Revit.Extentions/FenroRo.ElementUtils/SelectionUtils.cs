using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace FenroRo.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The selected elements whose category is among the given ones (as integers) and that the filter, if any, takes.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, List<int> categories, Func<Element, bool> filter)
        {
            var result = new List<Element>();
            foreach (ElementId id in uiDoc.Selection.GetElementIds())
            {
                Element element = uiDoc.Document.GetElement(id);
                // Ids that no longer resolve to an element, and elements without a category, are
                // skipped. A null filter takes every element of the listed categories, in
                // selection order.
                if (element?.Category == null || !categories.Contains(element.Category.Id.IntegerValue)) continue;
                if (filter == null || filter(element)) result.Add(element);
            }

            return result;
        }
    }
}
