using Autodesk.Revit.DB;

namespace FenroRo.Geometry
{
    /// <summary>
    /// Comparisons between Revit lines.
    /// </summary>
    public static class LineUtils
    {
        /// <summary>Lines are equal when they have the same start and the same end point.</summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            // Two nulls count as equal; exactly one null gives false.
            if (line1 == null || line2 == null)
                return line1 == line2;
            // Each endpoint pair is compared with Revit's default tolerance, not exact equality.
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
