using Autodesk.Revit.DB;

namespace FenroRo.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>An element of the host document or of a linked one.</summary>
    public class ElementOrLinkedElement
    {
        private readonly Document _document;
        private readonly ElementId _id;

        public ElementOrLinkedElement(Document document, ElementId id)
        {
            _document = document;
            _id = id;
        }

        /// <summary>
        /// A linked element's id belongs to the link's own document, so it is looked up there and
        /// not in the host document.
        /// </summary>
        public ElementOrLinkedElement(RevitLinkInstance link, ElementId linkedId) : this(link.GetLinkDocument(), linkedId)
        {
            Link = link;
        }

        /// <summary>The link whose model holds the element; null for an element of the host document.</summary>
        public RevitLinkInstance Link { get; }

        /// <summary>
        /// Looked up again on every access; null when the id no longer names an element in that
        /// document.
        /// </summary>
        public Element Element => _document.GetElement(_id);

        /// <summary>The reference to the element from the host document, through the link for a linked one.</summary>
        public Reference GetReference() => Link == null ? new Reference(Element) : new Reference(Element).CreateLinkReference(Link);
    }
}
