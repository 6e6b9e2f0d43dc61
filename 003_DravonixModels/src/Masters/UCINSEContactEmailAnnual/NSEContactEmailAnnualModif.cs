/*
 * Holds one account's contact details with an annual income code and a nullable income date, along
 * with the firm, exchange and segment identifiers.
 */
using System;

namespace Dravonix.Models.Masters.UCINSEContactEmailAnnual
{
    public class NSEContactEmailAnnualModif
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        public string PhoneNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
    }

}
