/*
 * One ISIN record: security code and type, company, registrar, status, booking basis and face
 * value. It also holds issue, maturity and conversion dates with a conversion amount.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLISINMasterHelp
    {
        /// <summary>
        /// Spelled FirmId here, unlike FirmID on the other classes, so name-based mapping between
        /// them must handle the different case.
        /// </summary>
        public string FirmId { get; set; }
        public string ISIN { get; set; }
        public string SecurityCode { get; set; }
        public string BookingBasis { get; set; }
        public string ShortName { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string SecurityType { get; set; }
        public string SecuritySubType { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public DateTime? ConvertDate { get; set; }
        public double? FaceValue { get; set; }
        public double? ConvertAMT { get; set; }
        public string RegiCode { get; set; }
        public string RegiName { get; set; }
        public string ISINStatus { get; set; }
        public string Remark { get; set; }
        public string DecimalAllowed { get; set; }


    }
}
