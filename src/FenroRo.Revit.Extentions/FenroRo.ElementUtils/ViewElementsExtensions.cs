using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace FenroRo.ElementUtils
{
    /// <summary>The elements that a view shows, from its own document and from the linked models.</summary>
    public static class ViewElementsExtensions
    {
        /// <summary>The elements of the category in the view, from the view's document.</summary>
        public static IList<Element> GetElems(this View view, BuiltInCategory category)
        {
            // The collector is scoped to the view, so only elements shown in it are returned;
            // element types are excluded.
            return new FilteredElementCollector(view.Document, view.Id).OfCategory(category).WhereElementIsNotElementType().ToElements();
        }

        /// <summary>The elements of the category in the models linked into the view (the loaded ones).</summary>
        public static IEnumerable<LinkedElement> GetLinkedElems(this View view, BuiltInCategory category)
        {
            // Only the link instances are limited to the view; the elements below come from the
            // whole linked document.
            foreach (var link in new FilteredElementCollector(view.Document, view.Id).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>())
            {
                var linkDocument = link.GetLinkDocument();
                if (linkDocument == null) continue; // an unloaded link shows nothing
                foreach (var element in new FilteredElementCollector(linkDocument).OfCategory(category).WhereElementIsNotElementType())
                {
                    // This is lazy, so every enumeration runs the collectors again. An element
                    // appears once for each instance of its link.
                    yield return new LinkedElement(new KeyValuePair<ElementId, Document>(link.Id, linkDocument), element.Id);
                }
            }
        }

        /// <summary>The ids of the view's tags of that type.</summary>
        public static ICollection<ElementId> GetTaggedIds<T>(this View view) where T : Element
        {
            // Returns the ids of every element of class T that the view shows.
            return new FilteredElementCollector(view.Document, view.Id).OfClass(typeof(T)).ToElementIds();
        }
    }
}
