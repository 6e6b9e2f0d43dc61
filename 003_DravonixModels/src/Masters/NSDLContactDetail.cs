/*
 * Holds one contact entry for a client under a firm, made up of phone parts and an email address,
 * in an NSDL form and a CDSL form. The members match up to RelatedTo. After that,
 * NSDLContactDetail adds EmailFlag, MobileFlag and SMSFlag, while CDSLContactDetail adds only
 * SmartRegistrationFlag. Neither class has behaviour.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLContactDetail
    {
        public string ContactID { get; set; }

        public string FirmID { get; set; }

        public string ClientCode { get; set; }

        public string ContactType { get; set; }

        /// <summary>
        /// The dialling-code parts and the number are separate strings, so leading zeros, as in
        /// 022, are kept.
        /// </summary>
        public string ISD { get; set; }

        public string STD { get; set; }

        public string ContactNo { get; set; }

        public string ContactEmail { get; set; }

        public string PrimaryFlag { get; set; }

        public string ActiveFlag { get; set; }

        /// <summary>
        /// InactiveDate is nullable and independent of ActiveFlag, and the class does not keep the
        /// two consistent.
        /// </summary>
        public DateTime? InactiveDate { get; set; }

        public string Remark { get; set; }

        public string Delete { get; set; }

        public string RelatedTo { get; set; }

        public string EmailFlag { get; set; }

        public string MobileFlag { get; set; }

        public string SMSFlag { get; set; }
    }

    public class CDSLContactDetail
    {
        public string ContactID { get; set; }

        public string FirmID { get; set; }

        public string ClientCode { get; set; }

        public string ContactType { get; set; }

        public string ISD { get; set; }

        public string STD { get; set; }

        public string ContactNo { get; set; }

        public string ContactEmail { get; set; }

        public string PrimaryFlag { get; set; }

        public string ActiveFlag { get; set; }

        public DateTime? InactiveDate { get; set; }

        public string Remark { get; set; }

        public string Delete { get; set; }

        public string RelatedTo { get; set; }

        public string SmartRegistrationFlag { get; set; }
    }
}
