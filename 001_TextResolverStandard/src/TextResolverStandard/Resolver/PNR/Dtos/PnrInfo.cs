using System.Collections.Generic;
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{

    /// <summary>
    /// Full parsed booking. The constructor creates the passenger, segment, OSI and office
    /// collections. Docs, Doca, Tkne, CTCM and SSRCTCLine start null.
    /// </summary>
    public class PnrInfo : TextBase
    {
        public PnrInfo()
        {
            NameGroup = new List<PassengerInfo>();
            SegmentGroup = new List<PnrSegment>();
            AuthOfficeIds = new Dictionary<string, int>();
            OsiInfo = new List<OsiInfo>();
            AuthOfficeList = new List<AuthOffice>();
            IsExistOpen = false;
            IsTextResolve = false;
            // Defaults to complete. Parsers are expected to clear it when they find an incomplete
            // booking.
            IsPnrComplete = true;
            IsShareAirLine = false;
        }

        /// <summary>
        /// pnr是否完整，某些情况下，会出现7A开头的INF项Pnr填写不完整锁定
        /// </summary>
        public bool IsPnrComplete { get; set; }

        public bool IsTextResolve { get; set; }

        /// <summary>
        /// ET.TL 的计行号
        /// </summary>
        public int? TimeLimitItemNo { get; set; }

        /// <summary>
        /// 是否存在开放舱位
        /// </summary>
        public bool IsExistOpen { get; set; }

        public string PnrCode { get; set; }

        public List<PassengerInfo> NameGroup { get; set; }

        public List<PnrSegment> SegmentGroup { get; set; }

        public List<SsrDocsInfo> Docs { get; set; }

        public List<SsrDocaInfo> Doca { get; set; }

        public List<SsrTkneInfo> Tkne { get; set; }

        public bool IsAlreadyTicket { get; set; }

        public string OfficeId { get; set; }

        /// <summary>
        /// Office 授权的 开票Id
        /// Office的授权Id 如果为真 则表示 Office授权位开票授权
        /// </summary>
        public IDictionary<string, int> AuthOfficeIds { get; set; }

        public List<AuthOffice> AuthOfficeList { get; set; }

        /// <summary>
        /// OSI 信息
        /// 用以版证 运价消耗航空公司是否正确
        /// </summary>
        public List<OsiInfo> OsiInfo { get; set; }

        /// <summary>
        /// PNR 中的HK的航空公司，用以检测OSI 所指示的航空公司
        /// </summary>
        public string AirCOPNR { get; set; }

        /// <summary>
        /// Office 信息，包含其基础的Office Id
        /// </summary>
        public string OfficeInfoStr { get; set; }

        /// <summary>
        /// 标记HU 国际客票退票 的 DPAY是否成功发送，用以后续客票退票状态
        /// </summary>
        public bool? IsSuccessOfDpay { get; set; }

        /// <summary>
        /// 是否共享航班
        /// </summary>
        public bool IsShareAirLine { get; set; }

        /// <summary>
        /// PA 所 进入的 Office
        /// 运价查询需要
        /// </summary>
        public string SysOfficeId { get; set; }

        /// <summary>
        /// CTCM信息列表
        /// 避免特殊航空公司出现CTCM信息无得处理
        /// </summary>
        public List<CTCMInfo> CTCM { get; set; }
        public bool IsEmdChangeFlight { get; set; }

        /// <summary>
        /// pnr中有BA或者EM,SSRCTC这行会有机场
        /// </summary>
        public List<string> SSRCTCLine { get; set; }
    }
}
