// Stand-in for Autodesk Revit's API (RevitAPI.dll): the host CAD program is not rebuilt here.
// Only the members that the FenroRo parts call, over one document's elements kept in memory.
using System;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1L);

        public ElementId(long id) { Value = id; }

        public long Value { get; }

        public int IntegerValue => (int)Value;

        public bool Equals(ElementId other) => other is not null && other.Value == Value;

        public override bool Equals(object obj) => Equals(obj as ElementId);

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();

        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }
}
