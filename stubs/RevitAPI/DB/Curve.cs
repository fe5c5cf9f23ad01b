// Stand-in for Autodesk Revit's API (RevitAPI.dll): bound curves by their end points; no geometry engine.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        protected readonly XYZ[] EndPoints;

        protected Curve(XYZ start, XYZ end) { EndPoints = new[] { start, end }; }

        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return EndPoints[index];
        }

        public double Length => EndPoints[0].DistanceTo(EndPoints[1]);

        /// <summary>The point at the parameter; normalized 0..1 runs from the start to the end.</summary>
        public XYZ Evaluate(double parameter, bool normalized)
        {
            var t = normalized ? parameter : (Length == 0 ? 0 : parameter / Length);
            // Straight interpolation between the ends, true in Revit only for lines.
            return EndPoints[0] + (EndPoints[1] - EndPoints[0]) * t;
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.IsAlmostEqualTo(endpoint2)) throw new ArgumentException("Curve length is too small.");
            return new Line(endpoint1, endpoint2);
        }
    }
}
