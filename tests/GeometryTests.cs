/*
 * Tests geometry helpers: the radiator symbol's text form, LineComparer in direct use and inside a
 * HashSet, and a cuts precollector that hands back its own list. The assembly attribute below
 * turns off parallel test runs for every test class, because tests here and in the other classes
 * change static state and thread cultures that would leak between concurrent tests.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Autodesk.Revit.DB;
using EvdeLin.Geometry;
using EvdeLin.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using EvdeLin.GeometryAnalyzer.Models;
using EvdeLin.Revit.Extentions.Calculate.Heating;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Builds a line in the z = 0 plane; the method's name hides the Revit type, so the call
        /// names it in full.
        /// </summary>
        private static Line Line(double x1, double y1, double x2, double y2)
        {
            return Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));
        }

        [Fact]
        public void RadiatorSymbolInfoToStringListsIdPowerAndLength()
        {
            // Invariant culture makes 1250.5 print with a dot whatever the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var info = new RadiatorSymbolInfo(new FamilySymbol { Id = new ElementId(42) }, 1250.5, 0.8);

            // Id, power and length are joined as key=value pairs separated by semicolons.
            Assert.Equal("symbolId=42;Power=1250.5;Length=0.8", info.ToString());
        }

        [Fact]
        public void LineComparerMatchesEqualAndReversedLinesOnly()
        {
            var comparer = new LineComparer();

            // A 1e-12 offset counts as equal and the reversed line matches, but an end 1 unit away
            // or a shared start with another end does not.
            Assert.True(comparer.Equals(Line(0, 0, 10, 0), Line(0, 0, 10, 1e-12)));
            Assert.True(comparer.Equals(Line(0, 0, 10, 0), Line(10, 0, 0, 0)));
            Assert.False(comparer.Equals(Line(0, 0, 10, 0), Line(0, 0, 10, 1)));
            Assert.False(comparer.Equals(Line(0, 0, 10, 0), Line(0, 0, 0, 10)));
        }

        [Fact]
        public void HashSetWithLineComparerKeepsOneOfTwoIdenticalLines()
        {
            // The set relies on the comparer's hash and Equals, so the repeated line is dropped
            // and two lines remain.
            var lines = new HashSet<Line>(new LineComparer()) { Line(0, 0, 5, 5), Line(0, 0, 5, 5), Line(1, 0, 5, 5) };

            Assert.Equal(2, lines.Count);
        }

        [Fact]
        public void CutsPrecollectorEmptyReturnsItsOwnCutsList()
        {
            var collector = new CutsPrecollectorEmpty();

            // The list returned is the collector's own Cuts, so an item added to it is still there
            // on the next call, whatever the arguments, null included.
            collector.CollectPossibleCuts(null, new List<FaceInfo>()).Add(new CutInfo());

            Assert.Single(collector.CollectPossibleCuts(null, new List<FaceInfo>()));
            Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, null));
        }
    }
}
