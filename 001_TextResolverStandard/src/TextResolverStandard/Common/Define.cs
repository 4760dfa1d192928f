namespace TextResolverStandard.Common
{
    /// <summary>
    /// Shared limits and the terminal status strings that are matched against the raw text.
    /// </summary>
    public static class Define
    {
        #region NUM
        public const int MaxChildAge = 12;
        public const int MinChildAge = 2;
        #endregion

        #region ET CONST
        /// <summary>
        /// The single record separator used after Filter has normalised line endings.
        /// </summary>
        public const string EtermLineBreak = "\r";
        /// <summary>
        /// Eterm Name 解析后需要排除的
        /// </summary>
        public const string EtermNameGroupExcludeKeys = "TN,XN,FP";
        #endregion

        #region TTP 模式下解析的字符串
        /// <summary>
        /// Pnr Docs Key
        /// </summary>
        public const string PnrDocsKey = "DOCS";


        /// <summary>
        /// #1APX/A<=> Qte
        /// </summary>
        public const string QteResultSeparator = "!@#$DATA";

        /// <summary>
        /// 多张票推单只推第一张
        /// </summary>
        public const string MultiTicketNumberSeparator = "|";

        /// <summary>
        /// ET推单成功的标志
        /// </summary>
        public const string EtermTicketSuccessString = "ELECTRONIC TICKET ISSUED";

        /// <summary>
        /// RT 推单成功
        /// </summary>
        public const string EtermMTicketSuccessString = "MELECTRONIC TICKET ISSUED";

        /// <summary>
        /// Pnr 已出票
        /// </summary>
        public const string EtermTicketedPnrString = "**ELECTRONIC TICKET PNR**";

        /// <summary>
        /// PNR已经变更
        /// </summary>
        public const string EtermPnrHeaderString = "MARRIED SEGMENT EXIST IN THE PNR";

        /// <summary>
        /// 不存在的Pnr
        /// </summary>
        public const string EtermNoPnrString = "NO PNR";

        /// <summary>
        /// 已取消的PNR
        /// </summary>
        public const string EtermPnrCancelString = "PNR CANCELLED";

        /// <summary>
        /// 没有运价
        /// </summary>
        public const string EtermNoPriceString = "无适用的运价";

        /// <summary>
        /// 参数日期范围错误
        /// </summary>
        public const string EtermInvalidDateRangeString = "INVALID DATE RANGE";

        /// <summary>
        /// 需要人工处理，没法算
        /// </summary>
        public const string EtermManualPriceRequiredString = "UNABLE TO PROCESS - MANUAL PRICING REQUIRED";

        #endregion
    }
}
