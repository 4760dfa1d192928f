namespace TextResolverStandard.Resolver.PNR.Dtos
{
    /// <summary>
    /// One OSI remark item. The airline it names is checked against the pricing carrier.
    /// </summary>
    public class OsiInfo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int ItemNo { set; get; }

        /// <summary>
        /// 受OSI 指示内容的航空公司，系统封装为运价消耗航空公司，
        /// 至于原先消耗第一航段基础航空公司即可，
        /// 如出现OSI信息，未找到内容中的航空公司，即作为运价消耗航空公司进行非法运价消耗检测（暂不做检测），
        /// 目前OSI 有3类：
        /// 运价消耗航空公司
        /// 联系电话
        /// 消息证实信息
        /// </summary>
        public string Airline { set; get; }

        /// <summary>
        /// OSI内容
        /// </summary>
        public string CTCT { set; get; }
    }
}
