/*
 * Address text taken from an SSR DOCA item, added to the common SSR fields.
 */
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class SsrDocaInfo : SsrBaseInfo
    {
        public string PassengerAddressInfo { get; set; }
    }
}
