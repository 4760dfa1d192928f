/*
 * Tests the booking-record parser as a whole: passengers, segments, booking code and record flags.
 * It also tests the SSR/OSI filter and the line filter and splitter, plus the passenger and
 * booking-code rules one line at a time. The checks only pass with each handler's expected layout,
 * so a change to a handler's column or token rules shows up here first.
 */
using System.Linq;
using TextResolverStandard.Common;
using TextResolverStandard.Common.Base;
using TextResolverStandard.Resolver.PNR;
using TextResolverStandard.Resolver.PNR.Dtos;
using TextResolverStandard.Resolver.PNR.Handler;
using Xunit;

namespace Tests
{
    public class PnrResolverTests
    {
        private const string Record =
            " 1.WANG/WU MR 2.ZHANG/XIAO CHD 3.ZHAO/YI JX5KQ2\r\n" +
            " 4.  CA1501 Y   MO15MAY  PEKSHA HK2   0800 1010          E T2T2\r\n" +
            " 5.  MU5101 Y1 MO16MAY SHAPEK HK3 0900 1130 E T2T3 OP-FM\r\n" +
            " 6.  CZOPEN Y   CANPEK\r\n" +
            " 7.TL/1200/15MAY/PEK123\r\n";

        [Fact]
        public void SimplePnrResolverReadsPassengersSegmentsCodeAndFlags()
        {
            SimplePnrInfo info = new PnrResolver().SimplePnrResolver(Record);

            Assert.Equal("JX5KQ2", info.PnrCode);
            // Names keep their titles, and are trimmed before comparison.
            Assert.Equal(new[] { "WANG/WU MR", "ZHANG/XIAO CHD", "ZHAO/YI" }, info.PassengerInfos.Select(p => p.Name.Trim()));
            // ZHAO/YI has no title yet counts as Adult, and the code JX5KQ2 after it is not taken
            // into the name.
            Assert.Equal(new[] { PassengerType.Adult, PassengerType.Child, PassengerType.Adult }, info.PassengerInfos.Select(p => p.PassengerType));

            Assert.Equal(3, info.PnrSegments.Count);
            PnrSegment fixedColumns = info.PnrSegments[0];
            // HK2 splits into ActionCode HK and BookCount 2, and the pair T2T2 splits into PortD
            // and PortA.
            Assert.Equal(new object[] { 4, "CA", "1501", "Y", "15MAY", "PEK", "SHA", "HK", 2, "0800", "1010", "T2", "T2" },
                new object[] { fixedColumns.ItemNo, fixedColumns.AirCo, fixedColumns.AirNumber, fixedColumns.Seat, fixedColumns.FlightDate, fixedColumns.DepartAirport, fixedColumns.ArrivalAirport, fixedColumns.ActionCode, fixedColumns.BookCount, fixedColumns.DepartureTime, fixedColumns.ArrivalTime, fixedColumns.PortD, fixedColumns.PortA });
            PnrSegment tokens = info.PnrSegments[1];
            // Booking class Y1 gives Seat Y, HK3 gives BookCount 3, and OP-FM sets IsShareAirLine
            // with RealAirCo FM.
            Assert.Equal(new object[] { "MU5101", "Y", "16MAY", "SHA", "PEK", 3, "1130", true, "FM" },
                new object[] { tokens.FlightNo, tokens.Seat, tokens.FlightDate, tokens.DepartAirport, tokens.ArrivalAirport, tokens.BookCount, tokens.ArrivalTime, tokens.IsShareAirLine, tokens.RealAirCo });
            PnrSegment open = info.PnrSegments[2];
            Assert.True(open.IsOpen);
            // CZOPEN splits into airline CZ and number OPEN.
            Assert.Equal(new[] { "CZ", "OPEN", "CAN", "PEK" }, new[] { open.AirCo, open.AirNumber, open.DepartAirport, open.ArrivalAirport });

            Assert.True(info.IsNative);
            Assert.True(info.IsExistOpen);
            Assert.True(info.IsShareAirLine);
        }

        [Fact]
        public void CodeshareFixedColumnSegmentDropsTheStarFromTheFlightNumber()
        {
            // The star before CA1501 in the column layout is stripped from AirCo and AirNumber and
            // sets IsShareAirLine.
            SimplePnrInfo info = new PnrResolver().SimplePnrResolver(" 1.WANG/WU MR JX5KQ2\r\n 2. *CA1501 Y   MO15MAY  PEKSHA HK2   0800 1010          E T2T2\r\n");

            PnrSegment segment = info.PnrSegments.Single();
            Assert.Equal(new object[] { "CA", "1501", true }, new object[] { segment.AirCo, segment.AirNumber, segment.IsShareAirLine });
        }

        [Fact]
        public void GetSSRAndOSITextKeepsFoidDocsDocaAndOsiLines()
        {
            string text = " 1.WANG/WU MR JX5KQ2\r\n 2.  CA1501 Y   MO15MAY  PEKSHA HK1   0800 1010          E\r\n" +
                          " 3.SSR FOID CA HK1 NI110101199001011234/P1\r\n 4.SSR DOCS CA HK1 P/CN/E1234567/CN/01JAN90/M/15MAY30/WANG/WU/P1\r\n" +
                          " 5.SSR DOCA CA HK1 R/CN/BEIJING/P1\r\n 6.SSR TKNE CA HK1 PEKSHA 1501 Y15MAY 9991234567890/1/P1\r\n 7.OSI CA CTCT13800000000\r\n";

            var items = new PnrResolver().GetSSRAndOSIText(text);

            // The TKNE line is left out. FOID, DOCS, DOCA and OSI come back in record order
            // without their item numbers.
            Assert.Collection(items,
                item => Assert.StartsWith("SSR FOID CA HK1 NI110101199001011234", item),
                item => Assert.StartsWith("SSR DOCS", item),
                item => Assert.StartsWith("SSR DOCA", item),
                item => Assert.Equal("OSI CA CTCT13800000000", item.Trim()));
        }

        [Fact]
        public void FilterAndEtermRecSplitSplitItemsGlueContinuationsAndDropPn()
        {
            // The text holds a #1R1N1# marker, PN page markers, a continuation line and a line
            // ending in + after item 4, and a QTE tail.
            string text = "#1R1N1# PN 1.WANG/WU MR 2.LI/LEI MR JX5KQ2\r\n 3.  CA1501 Y   MO15MAY  PEKSHA HK2   0800 1010          E\r\n 4.SSR OTHS CA PLEASE\r\nCONTINUED TEXT+\r\nPN\r\n 5.OSI CA CTCT138\r\nQTE: FARE";

            var records = text.Filter().EtermRecSplit().Select(r => r.Trim()).ToList();

            // Filter drops the marker, PN and QTE parts. EtermRecSplit splits at item numbers, so
            // items 1 and 2 on one line become two records. It also glues CONTINUED TEXT onto item
            // 4 without the + sign.
            Assert.Equal(new[] { "1.WANG/WU MR", "2.LI/LEI MR JX5KQ2", "3.  CA1501 Y   MO15MAY  PEKSHA HK2   0800 1010          E", "4.SSR OTHS CA PLEASECONTINUED TEXT", "5.OSI CA CTCT138" }, records);
        }

        [Theory]
        [InlineData("1.WANG/WU MR", "WANG/WU MR", "MR", PassengerType.Adult)]
        [InlineData("2.ZHANG/XIAO CHD", "ZHANG/XIAO CHD", "CHD", PassengerType.Child)]
        [InlineData("3.LI/LEI MSTR(12MAR18)", "LI/LEI MSTR", "MSTR", PassengerType.Child)]
        [InlineData("4.ZHOU/YU YTH", "ZHOU/YU YTH", "YTH", PassengerType.Adult)]
        [InlineData("5.SCOTT/JOHN SC", "SCOTT/JOHN SC", "SC", PassengerType.Adult)]
        public void PassengerTitleAndChildRules(string line, string name, string title, PassengerType type)
        {
            // The handler reads and writes the SimplePnrInfo it is given, so its rules depend on
            // what that object already holds.
            var handler = new PnrPassengerHandler(new SimplePnrInfo());

            PassengerInfo passenger = handler.GetOnePassengerInfo(new EtermTextInfo { CurrentTextLine = line });

            Assert.Equal(name, passenger.Name);
            Assert.Equal(title, passenger.Appellation);
            Assert.Equal(type, passenger.PassengerType);
        }

        [Fact]
        public void PassengerLinesWithRecordKeywordsOrAfterSegmentsAreNotNames()
        {
            var info = new SimplePnrInfo();
            var handler = new PnrPassengerHandler(info);
            // An XN/IN line is not taken as a passenger and gives null.
            Assert.Null(handler.GetOnePassengerInfo(new EtermTextInfo { CurrentTextLine = "8.XN/IN/WANG/BABY" }));

            // Once the shared info holds a segment, IsMatch refuses further name lines.
            info.PnrSegments.Add(new PnrSegment());
            Assert.False(handler.IsMatch(new EtermTextInfo { CurrentTextLine = "9.LI/LEI MR" }));
        }

        [Theory]
        [InlineData("3.ZHAO/YI JX5KQ2", "JX5KQ2")]
        [InlineData("3.ZHAO/YI MR", "")]
        [InlineData(null, "")]
        public void BookingCodeIsTakenOnlyFromSixCodeCharactersEndingThePreviousLine(string previousLine, string code)
        {
            Assert.Equal(code, PnrSegmentHandler.GetPnrCode(new EtermTextInfo { PreTextLine = previousLine }));
        }
    }
}
