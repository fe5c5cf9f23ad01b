/*
 * Small checks of three parts: setting a TextNoteFormula on MainTextNoteSettings, line equality in
 * LineComparer, and a cuts precollector that returns the cuts preset on it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using FenroRo.Geometry;
using FenroRo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using FenroRo.GeometryAnalyzer.Models;
using FenroRo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using FenroRo.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace FenroRo.Tests
{
    public class SmallPartsTests
    {
        [Fact]
        public void SettingFormulaSynchronizesSelectedWithAvailableItems()
        {
            var formula = new TextNoteFormula
            {
                AvailableItems = new List<string> { "Mark", "Length" },
                SelectedItems = new List<string> { "length", "Removed", "Mark" },
            };

            // Assigning the formula is expected to rewrite SelectedItems. "length" matches
            // "Length" ignoring case and takes the available spelling, "Removed" is dropped, and
            // the selection's own order is kept.
            new MainTextNoteSettings { Formula = formula };

            Assert.Equal(new[] { "Length", "Mark" }, formula.SelectedItems);
        }

        [Fact]
        public void LineComparerComparesLinesByEndPoints()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            // The 1e-12 offset in z is small enough to count as equal, and the hash must agree as
            // well so such lines fall into one bucket.
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 1e-12));
            var reversed = Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0));

            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            // Direction matters: the same segment with its ends swapped is not equal.
            Assert.False(comparer.Equals(line, reversed));
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0))));
        }

        [Fact]
        public void EmptyCutsPrecollectorReturnsItsPresetCuts()
        {
            var cut = new CutInfo();
            var precollector = new CutsPrecollectorEmpty { Cuts = new List<CutInfo> { cut } };

            // Neither the null first argument nor the empty face list changes the result.
            Assert.Equal(new[] { cut }, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }
    }
}
