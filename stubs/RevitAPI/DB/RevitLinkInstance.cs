// Stand-in for Autodesk Revit's API (RevitAPI.dll): an instance of a linked Revit model in the host document.
namespace Autodesk.Revit.DB
{
    public class RevitLinkInstance : Element
    {
        private readonly Document _linkDocument;

        private readonly Transform _transform;

        /// <summary>Unlike Revit (RevitLinkInstance.Create), the stand-in links a document that is already open (null: unloaded), placed by the transform (else at the host's origin).</summary>
        public RevitLinkInstance(Document document, Document linkDocument, Transform transform = null) : base(document, BuiltInCategory.OST_RvtLinks)
        {
            _linkDocument = linkDocument;
            _transform = transform ?? Transform.Identity;
        }

        public Document GetLinkDocument() => _linkDocument;

        public Transform GetTotalTransform() => _transform;
    }
}
