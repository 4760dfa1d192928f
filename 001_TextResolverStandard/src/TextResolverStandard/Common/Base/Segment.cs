namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// The flight fields shared by a booking segment and a single segment line.
    /// </summary>
    public class Segment
    {
        /// <summary>
        /// 航空公司二字码
        /// </summary>
        public string AirCo { get; set; }

        /// <summary>
        /// 航班号（不含二字码）
        /// </summary>
        public string AirNumber { get; set; }

        /// <summary>
        /// 舱位
        /// </summary>
        public string Seat { get; set; }

        public string FlightDate { get; set; }

        public string DepartAirport { get; set; }

        public string ArrivalAirport { get; set; }

        public string DepartureTime { get; set; }

        public string ArrivalTime { get; set; }

        /// <summary>
        /// 到达日期变更天数，如 +1、-1
        /// </summary>
        public int ModifyDate { get; set; }
    }
}
