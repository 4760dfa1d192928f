/*
 * One itinerary entry of a PNR as read by PnrSegmentHandler. It adds the item number, status code,
 * seat count, surface and open markers, shared-flight data and display-column terminals to the
 * fields of Segment. The constructor starts all three flags as false.
 */
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class PnrSegment : Segment
    {
        public PnrSegment()
        {
            IsSurface = false;
            IsOpen = false;
            IsShareAirLine = false;
        }

        public int ItemNo { get; set; }

        public string FlightNo { get; set; }

        public string ActionCode { get; set; }

        /// <summary>
        /// 预订座位书
        /// </summary>
        public int BookCount { get; set; }

        /// <summary>
        /// 是否共享航班
        /// </summary>
        public bool IsShareAirLine
        {
            get;
            set;
        } = false;

        /// <summary>
        /// 是否是地面服务
        /// </summary>
        public bool IsSurface { get; set; }

        public bool IsOpen { get; set; }

        /// <summary>
        /// PortD, PortA and Sseat are cut from fixed display columns and are empty when the line is
        /// too short.
        /// </summary>
        public string PortD { get; set; }

        public string PortA { get; set; }

        /// <summary>
        /// 舱位数
        /// </summary>
        public string Sseat { get; set; }

        /// <summary>
        /// 真实的AirCo
        /// </summary>
        public string RealAirCo { get; set; }
    }
}
