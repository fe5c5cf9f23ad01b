// Stand-in for Autodesk Revit's API (RevitAPI.dll): one document whose elements are kept in memory.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private long _nextId = 1;

        public Document(string title, string pathName = "")
        {
            Title = title;
            PathName = pathName;
        }

        public string Title { get; }

        public string PathName { get; }

        public View ActiveView { get; set; }

        /// <summary>The elements in the order they were made.</summary>
        public IEnumerable<Element> Elements => _elements.Values;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements.Add(id, element);
            return id;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public ICollection<ElementId> Delete(ElementId elementId)
        {
            return _elements.Remove(elementId) ? new List<ElementId> { elementId } : new List<ElementId>();
        }
    }
}
