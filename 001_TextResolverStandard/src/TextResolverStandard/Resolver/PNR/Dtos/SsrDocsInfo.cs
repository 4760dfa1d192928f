/*
 * Passenger document data from an SSR DOCS item: names, document type and number, issuing country,
 * nationality, birthday and gender. The document validity is held twice, as raw text in
 * CertificatePeriod and as an optional parsed date in CertificatePeriodDate.
 */
using System;
using TextResolverStandard.Common.Base;

namespace TextResolverStandard.Resolver.PNR.Dtos
{
    public class SsrDocsInfo : SsrBaseInfo
    {
        public int ID { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CertificateType { get; set; }

        public string LicenseIssuingCountry { get; set; }

        public string CertificateNo { get; set; }

        public string Nationality { get; set; }

        public string Birthday { get; set; }

        public string Gender { get; set; }

        public string CertificatePeriod { get; set; }

        public DateTime? CertificatePeriodDate { get; set; }
    }
}
