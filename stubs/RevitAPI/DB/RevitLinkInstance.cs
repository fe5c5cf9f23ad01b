// Stand-in for Autodesk Revit's API (RevitAPI.dll): an instance of a linked Revit model in the host document.
namespace Autodesk.Revit.DB
{
    public class RevitLinkInstance : Element
    {
        private readonly Document _linkDocument;

        /// <summary>Unlike Revit (RevitLinkInstance.Create), the stand-in links a document that is already open, placed at the host's origin.</summary>
        public RevitLinkInstance(Document document, Document linkDocument) : base(document, BuiltInCategory.OST_RvtLinks)
        {
            _linkDocument = linkDocument;
        }

        public Document GetLinkDocument() => _linkDocument;
    }
}
