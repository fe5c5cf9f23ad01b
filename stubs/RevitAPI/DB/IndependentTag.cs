// Stand-in for Autodesk Revit's API (RevitAPI.dll): a tag placed in a view on a referenced element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum TagMode
    {
        TM_ADDBY_CATEGORY = 0,
    }

    public enum TagOrientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class IndependentTag : Element
    {
        private Reference _taggedReference;

        public IndependentTag(Document document) : base(document, BuiltInCategory.OST_Tags) { }

        /// <summary>
        /// The tag mode is ignored here, while Revit picks the tag type by it, by category for
        /// TM_ADDBY_CATEGORY.
        /// </summary>
        public static IndependentTag Create(Document document, ElementId ownerDBViewId, Reference referenceToTag, bool addLeader, TagMode tagMode, TagOrientation tagOrientation, XYZ pnt)
        {
            document.CheckModifiable();
            return new IndependentTag(document)
            {
                OwnerViewId = ownerDBViewId,
                _taggedReference = referenceToTag,
                HasLeader = addLeader,
                TagOrientation = tagOrientation,
                TagHeadPosition = pnt,
            };
        }

        public XYZ TagHeadPosition { get; set; }

        public bool HasLeader { get; set; }

        public TagOrientation TagOrientation { get; set; }

        public IList<Reference> GetTaggedReferences() => new List<Reference> { _taggedReference };
    }
}
