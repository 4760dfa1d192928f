namespace TextResolverStandard.Resolver.PNR.Dtos
{
    /// <summary>
    /// One office in a booking, with its sequence number and whether it may issue tickets.
    /// </summary>
    public class AuthOffice
    {
        /// <summary>
        /// 开票Office
        /// </summary>
        public string OfficeId { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 开票权限
        /// </summary>
        public bool IsCanAuth { get; set; }
    }
}
