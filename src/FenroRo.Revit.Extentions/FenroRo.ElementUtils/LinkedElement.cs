using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FenroRo.ElementUtils
{
    /// <summary>An element of a linked model.</summary>
    public class LinkedElement
    {
        public LinkedElement(KeyValuePair<ElementId, Document> link, ElementId linkId)
        {
            // LinkId is the element's id in the linked document, not the host; look it up in the
            // pair's Document value.
            Pair = (link, linkId);
        }

        /// <summary>The link (its instance id and its document) and the element's id in the linked document.</summary>
        public (KeyValuePair<ElementId, Document> Document, ElementId LinkId) Pair { get; }
    }
}
