// Stand-in for Autodesk Revit's API (RevitAPI.dll): one document whose elements are kept in memory.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private Dictionary<ElementId, Element> _startedWith;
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

        /// <summary>True while a transaction is open.</summary>
        private bool IsModifiable => _startedWith != null;

        internal void BeginChanges()
        {
            _startedWith = new Dictionary<ElementId, Element>(_elements);
        }

        internal void EndChanges(bool rollBack)
        {
            if (rollBack)
            {
                _elements.Clear();
                foreach (var pair in _startedWith) _elements.Add(pair.Key, pair.Value);
            }
            _startedWith = null;
        }

        /// <summary>As in Revit, the project's changes to the model need an open transaction (the stand-in's constructors, which build the model, don't).</summary>
        internal void CheckModifiable()
        {
            if (!IsModifiable) throw new InvalidOperationException("Attempt to modify the model outside of transaction.");
        }

        public ICollection<ElementId> Delete(ElementId elementId)
        {
            CheckModifiable();
            // Removes only this element; Revit also deletes dependent elements, such as tags, and
            // returns their ids too.
            return _elements.Remove(elementId) ? new List<ElementId> { elementId } : new List<ElementId>();
        }
    }
}
