// Stand-in for Autodesk Revit's API (RevitAPI.dll): a reference to an element of the host document or, through a link, of a linked one.
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(Element element) : this(element.Id, ElementId.InvalidElementId) { }

        private Reference(ElementId elementId, ElementId linkedElementId)
        {
            ElementId = elementId;
            LinkedElementId = linkedElementId;
        }

        /// <summary>The referenced element; for a reference through a link, the link instance.</summary>
        public ElementId ElementId { get; }

        /// <summary>The element in the linked document; invalid for an element of the host.</summary>
        public ElementId LinkedElementId { get; }

        public Reference CreateLinkReference(RevitLinkInstance linkInstance) => new Reference(linkInstance.Id, ElementId);
    }
}
