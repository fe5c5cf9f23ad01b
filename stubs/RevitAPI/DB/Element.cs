// Stand-in for Autodesk Revit's API (RevitAPI.dll): elements of an in-memory document.
// Unlike Revit, the stand-in's elements are made with public constructors, each one joining its document.
namespace Autodesk.Revit.DB
{
    public class Category
    {
        public Category(BuiltInCategory builtInCategory) { BuiltInCategory = builtInCategory; }

        public BuiltInCategory BuiltInCategory { get; }

        /// <summary>
        /// Ids follow this stub's enum values (walls give 1), unlike Revit, whose built-in category
        /// ids are negative.
        /// </summary>
        public ElementId Id => new ElementId((long)BuiltInCategory);

        /// <summary>
        /// The name is the enum name without OST_ ("StructuralFraming"), unlike Revit's display
        /// names such as "Structural Framing".
        /// </summary>
        public string Name => BuiltInCategory.ToString().Replace("OST_", "");
    }

    public class Element
    {
        public Element(Document document, BuiltInCategory category)
        {
            Document = document;
            Category = category == BuiltInCategory.INVALID ? null : new Category(category);
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public Document Document { get; }

        public Category Category { get; }

        public virtual string Name { get; set; } = string.Empty;

        public Location Location { get; set; }

        /// <summary>The view that owns a view-specific element (tags, dimensions); invalid for model elements.</summary>
        public ElementId OwnerViewId { get; set; } = ElementId.InvalidElementId;

        public bool IsValidObject => Document.GetElement(Id) == this;
    }

    public abstract class Location { }

    public class LocationPoint : Location
    {
        public LocationPoint(XYZ point) { Point = point; }

        public XYZ Point { get; }
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document, BuiltInCategory category) : base(document, category) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, BuiltInCategory category) : base(document, category) { }
    }

    public class HostObject : Element
    {
        public HostObject(Document document, BuiltInCategory category) : base(document, category) { }
    }

    public class Wall : HostObject
    {
        public Wall(Document document) : base(document, BuiltInCategory.OST_Walls) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document, BuiltInCategory.OST_Dimensions) { }
    }
}
