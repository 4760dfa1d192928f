using System;

namespace TextResolverStandard.Common.Base
{
    /// <summary>
    /// One passenger. The certificate type and number start empty, and the other strings start
    /// null.
    /// </summary>
    public class PassengerInfo
    {
        public PassengerInfo()
        {
            CertificateType = "";
            CertificateNo = "";
        }

        /// <summary>
        /// 旅客的编号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 旅客的名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 旅客类型
        /// </summary>
        public PassengerType PassengerType { get; set; }

        /// <summary>
        /// 移除儿童标识后的Name
        /// </summary>
        public string Appellation { get; set; }

        /// <summary>
        /// 旅客的电子票号
        /// </summary>
        public string TicketNo { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string BirthDay { get; set; }

        /// <summary>
        ///  国籍
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        ///  性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNo { get; set; }

        /// <summary>
        /// 旅客电话号码
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 带称谓的旅客姓名
        /// </summary>
        public string NameAppellation { get; set; }

        /// <summary>
        /// 电子护照有效期
        /// </summary>
        public DateTime? EngCardExpired { get; set; }

        /// <summary>
        /// 证件签发地
        /// </summary>
        public string CardIssuePlace { get; set; }

        public bool IsVTTicketNo { get; set; } = false;
    }
}
