/*
 * Tests the availability-screen parser on screens built column by column. Each flight is a main
 * line led by "1- " and followed by a continuation line led by ">  ". One flight is expected per
 * such pair, with the date header and the remark line giving none.
 */
using CommandTextResolver.AVH;
using Xunit;

namespace Tests
{
    public class AvhResolverTests
    {
        /// <summary>
        /// A screen line: three leading characters, then texts at the columns AVHHandler reads.
        /// </summary>
        private static string Line(string lead, params (int Column, string Text)[] columns)
        {
            // Eighty blank columns let each text land at its exact column, and TrimEnd drops the
            // unused padding afterwards.
            char[] line = new string(' ', 80).ToCharArray();
            foreach (var (column, text) in columns)
                text.CopyTo(0, line, column, text.Length);
            // The lead is prepended after placing, so column N ends up as character N+3 of the
            // line.
            return lead + new string(line).TrimEnd();
        }

        private static string Flight(string flightNo, string departure, string arrival, string meal) =>
            Line("1- ", (0, flightNo), (9, "DS#"), (13, "FA YA BA"), (44, "PEK"), (47, "SHA"), (51, departure), (58, arrival), (65, "333"), (69, "0^" + meal + "  E"));

        private static string NextLine(string operatingFlightNo, string flightTime) =>
            Line(">  ", (0, operatingFlightNo), (13, "MA HA"), (65, "T3"), (68, "T2"), (71, flightTime));

        [Fact]
        public void ResolveTextGivesOneFlightPerLinePair()
        {
            string screen = string.Join("\r\n", "15MAY(MON) PEKSHA",
                Flight("CA1501", "0800", "1010", "B"), NextLine("", "2:10"),
                Flight("*MU5101", "0900", "1120", "S"), NextLine("FM9101", "2:20"),
                "**  CA  REMARK");

            var flights = new AvhResolverImp().ResolveText(screen);

            Assert.Equal(2, flights.Count);
            var first = flights[0];
            // SeatInfoList joins the seat codes of both lines, FA YA BA and then MA HA, without
            // spaces. The text 0^B  E at column 69 splits into TAirN 0, BookSeat ^, FoodClass B
            // and ETK E.
            Assert.Equal(new[] { "CA1501", "", "CA", "DS#", "FAYABAMAHA", "PEK", "SHA", "0800", "1010", "333", "0", "^", "B", "E", "T3", "T2", "2:10" },
                new[] { first.AirLineNO, first.ShareAirLineNO, first.AirCo, first.InfoClass, first.SeatInfoList, first.D_airport, first.A_airport, first.TimeD, first.TimeA, first.AirClass, first.TAirN, first.BookSeat, first.FoodClass, first.ETK, first.Port, first.PortB, first.Segment_time });
            var shared = flights[1];
            // In this codeshare pair the starred MU5101 becomes ShareAirLineNO without its star.
            // The operating number FM9101 from the next line becomes AirLineNO and gives AirCo FM.
            Assert.Equal(new[] { "FM9101", "MU5101", "FM", "2:20" }, new[] { shared.AirLineNO, shared.ShareAirLineNO, shared.AirCo, shared.Segment_time });
        }

        [Fact]
        public void NextLineWithNothingBeforeItOrAHeaderAloneGivesNoFlight()
        {
            // A continuation line with no main line before it gives no flight rather than an
            // error.
            string screen = string.Join("\r\n", "15MAY(MON) PEKSHA", NextLine("", "2:10"));

            Assert.Empty(new AvhResolverImp().ResolveText(screen));
            Assert.Empty(new AvhResolverImp().ResolveText("15MAY(MON) PEKSHA"));
        }
    }
}
