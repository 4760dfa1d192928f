/*
 * Tests the segment-line parsers. SegmentResolver picks flight lines out of a text in both the
 * fixed-column and the single-blank layout. It also reads a +1 or -1 day shift off the arrival
 * time. SSResolve reads one segment line, returns null when it cannot, and tells segment lines
 * from other text.
 */
using System.Linq;
using TextResolverStandard.Resolver.PNR;
using TextResolverStandard.Resolver.SS;
using Xunit;

namespace Tests
{
    public class SegmentTests
    {
        [Fact]
        public void SegmentResolverParsesEachFlightLineAndSkipsOthers()
        {
            // The third line has no flight and is skipped.
            string text = " 1.  CA1501 Y   MO15MAY  PEKSHA HK2   0800 1010          E T2T2\r\nCA1502 Y1 TU16MAY SHAPEK HK2 1100 1310 E T2T3\r\nNOT A FLIGHT\r\n";

            var segments = new SegmentResolver().Resolver(text);

            Assert.Equal(new[] { "CA1501 PEKSHA 15MAY 0800", "CA1502 SHAPEK 16MAY 1100" },
                segments.Select(s => $"{s.FlightNo} {s.DepartAirport}{s.ArrivalAirport} {s.FlightDate} {s.DepartureTime}"));
        }

        [Theory]
        [InlineData("CA1502 Y1 TU16MAY SHAPEK HK2 1100 1310+1 E T2T3", "1310", 1)]
        [InlineData("CA1502 Y1 TU16MAY SHAPEK HK2 2300 0610-1 E T2T3", "0610", -1)]
        [InlineData(" 1.  CA1501 Y   MO15MAY  PEKSHA HK2   2300 0110+1        E T2T2", "0110", 1)]
        public void ArrivalDayShiftIsReadFromTheArrivalTime(string line, string arrival, int shift)
        {
            var segment = new SegmentResolver().Resolver(line).Single();

            Assert.Equal(arrival, segment.ArrivalTime);
            Assert.Equal(shift, segment.ModifyDate);
        }

        [Fact]
        public void SSResolveReadsOneSegmentLine()
        {
            // This line has no weekday before 29AUG, and FlightDate is trimmed in the check.
            var ss = new SSResolve().Resolve("1.CZ  3101 E     29AUG  HKGSZV HK1   1220 1620+1");

            Assert.Equal(new object[] { 1, "CZ", "3101", "E", "29AUG", "HKG", "SZV", "HK", 1, "1220", "1620", 1, false },
                new object[] { ss.ItemNo, ss.AirCo, ss.AirNumber, ss.Seat, ss.FlightDate.Trim(), ss.DepartAirport, ss.ArrivalAirport, ss.ActionCode, ss.BookCount, ss.DepartureTime, ss.ArrivalTime, ss.ModifyDate, ss.IsShareAirLine });
        }

        [Fact]
        public void SSResolveReadsTheAirlineAfterBlanksFollowingTheDot()
        {
            // Blanks between the dot and CZ must not shift the airline or number.
            var ss = new SSResolve().Resolve(" 1.  CZ3101 E   SA29AUG  HKGSZV HK1   1220 1620        E");

            Assert.Equal(new[] { "CZ", "3101" }, new[] { ss.AirCo, ss.AirNumber });
        }

        [Fact]
        public void SSResolveGivesNullOnALineThatDoesNotParse()
        {
            Assert.Null(new SSResolve().Resolve("1.CZ"));
        }

        [Fact]
        public void IsSegmentLooksForAnItemNumberFollowedBySpace()
        {
            Assert.True(new SSResolve().IsSegment(" 1.  CZ3101 E   SA29AUG  HKGSZV HK1   1220 1620"));
            // In "1.5" the dot is not followed by a space, so it is not an item number.
            Assert.False(new SSResolve().IsSegment("NO SEGMENT 1.5"));
        }
    }
}
