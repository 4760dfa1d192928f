/*
 * Flight details carried by an SSR INFT item: departure and arrival airports, flight number, class
 * and date, all kept as text.
 */
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class SsrInftInfo : SsrBaseInfo
    {
        public string DepartAirport { get; set; }

        public string ArrivalAirport { get; set; }

        public string AirNumber { get; set; }

        public string Seat { get; set; }

        public string FlightDate { get; set; }
    }
}
