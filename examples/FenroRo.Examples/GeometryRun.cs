/*
 * Parses four "x,y,z" points into two bounded lines, points one and two then three and four, and
 * prints whether LineComparer.Equals finds them equal. The exit code is 0 either way.
 */
using System;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using FenroRo.Geometry;

namespace FenroRo.Examples
{
    public static class GeometryRun
    {
        /// <summary>Compares two lines, each given by its start and end point, with the suite's LineComparer.</summary>
        public static int CompareLines(string[] points)
        {
            // Invariant culture reads a dot as the decimal point on any locale. Fewer than four
            // points, or fewer than three numbers in one, throws; extra points are ignored.
            var xyz = points.Select(p => p.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
                .Select(c => new XYZ(c[0], c[1], c[2])).ToArray();
            var first = Line.CreateBound(xyz[0], xyz[1]);
            var second = Line.CreateBound(xyz[2], xyz[3]);
            var comparer = new LineComparer();
            Console.WriteLine("line 1: " + xyz[0] + " -> " + xyz[1]);
            Console.WriteLine("line 2: " + xyz[2] + " -> " + xyz[3]);
            Console.WriteLine(comparer.Equals(first, second) ? "the lines are equal" : "the lines differ");
            return 0;
        }
    }
}
