// Stand-in for Autodesk Revit's API (RevitAPI.dll): a view of a document.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private string _name = string.Empty;

        public View(Document document, string name) : base(document, BuiltInCategory.OST_Views)
        {
            Name = name;
        }

        /// <summary>As in Revit, a name that another view of the document has is refused.</summary>
        public override string Name
        {
            get => _name;
            set
            {
                // Unlike Revit, prohibited characters are accepted here.
                if (string.IsNullOrEmpty(value) || Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("Name must be unique and not empty.");
                _name = value;
            }
        }
    }
}
