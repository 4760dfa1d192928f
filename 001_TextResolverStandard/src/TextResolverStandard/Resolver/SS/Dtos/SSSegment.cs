using TextResolverStandard.Common.Base;
namespace TextResolverStandard.Resolver.SS.Dtos
{
    /// <summary>
    /// self使用
    /// </summary>
    public class SSSegment : Segment
    {
        /// <summary>
        /// The constructor sets all three flags to false. Resolve sets IsShareAirLine only when the
        /// flight number contains "*".
        /// </summary>
        public SSSegment()
        {
            this.IsSurface = false;
            this.IsOpen = false;
            this.IsShareAirLine = false;
        }

        /// <summary>
        /// 航段itemNo
        /// </summary>
        public int ItemNo { get; set; }

        /// <summary>
        /// 航班号
        /// </summary>
        public string FlightNo { get; set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        public string ActionCode { get; set; }

        /// <summary>
        /// 操作代码后面的数字
        /// </summary>
        public int BookCount { get; set; }

        /// <summary>
        /// 是否为共享航班
        /// </summary>
        public bool IsShareAirLine { get; set; } = false;

        /// <summary>
        /// 是否是地面服务
        /// </summary>
        public bool IsSurface { get; set; }

        /// <summary>
        /// 是否为开放舱
        /// </summary>
        public bool IsOpen { get; set; }
    }
}
