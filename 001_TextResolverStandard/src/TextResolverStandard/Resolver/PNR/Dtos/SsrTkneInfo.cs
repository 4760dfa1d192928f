/*
 * Ticket number and flight details from an SSR TKNE item. Text fields start as empty strings and
 * SegmentId starts at zero, so an unset field reads as empty rather than null.
 */
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class SsrTkneInfo : SsrBaseInfo
    {
        public string DepartAirport { get; set; } = "";

        public string ArrivalAirport { get; set; } = "";

        public string AirNumber { get; set; } = "";

        public string Seat { get; set; } = "";

        public string FlightDate { get; set; } = "";

        public string TicketNumber { get; set; } = "";
        /// <summary>
        /// segment 对应的 序号
        /// 主要是在共享电子票中 用到的
        /// </summary>
        public int SegmentId { get; set; } = 0;
    }
}
