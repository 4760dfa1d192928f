namespace TextResolverStandard.Resolver.PNR.Dtos
{
    /// <summary>
    /// One CTCM contact item, with its airline, status, phone text and raw content.
    /// </summary>
    public class CTCMInfo
    {
        /// <summary>
        ///  航空公司二字代码
        /// </summary>
        public string Airline { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 电话信息
        /// </summary>
        public string TelInfo { get; set; }

        /// <summary>
        /// CTCM 序号
        /// </summary>
        public string PassengerId { get; set; }

        /// <summary>
        /// CTCM的内容信息
        /// </summary>
        public string CTCMSourceKey { get; set; }
    }
}
