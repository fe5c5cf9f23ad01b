// Stand-in for Autodesk Revit's API (RevitAPI.dll): a point or vector in model space.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, 1e-9);

        public bool IsAlmostEqualTo(XYZ source, double tolerance) => DistanceTo(source) <= tolerance;

        /// <summary>
        /// A null source throws NullReferenceException in this stub, unlike Revit, which throws
        /// ArgumentNullException.
        /// </summary>
        public double DistanceTo(XYZ source) => Math.Sqrt((X - source.X) * (X - source.X) + (Y - source.Y) * (Y - source.Y) + (Z - source.Z) * (Z - source.Z));

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator *(XYZ a, double f) => new XYZ(a.X * f, a.Y * f, a.Z * f);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }
}
