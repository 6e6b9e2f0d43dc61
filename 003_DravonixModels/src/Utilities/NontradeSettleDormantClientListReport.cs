/*
 * Holds one row of a dormant-client list report and extends OrionRequest. It carries branch,
 * account and name, DES, balance and day count, open and last trade dates, and family, PAN and
 * contact details.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class NontradeSettleDormantClientListReport : OrionRequest
    {
        public string FirmId { get; set; }
        public string BR_ID { get; set; }
        public string BR_Name { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string DES { get; set; }
        /// <summary>
        /// RUNBAL and TOTAL_DAYS are nullable doubles, so a row without them keeps null rather than
        /// zero.
        /// </summary>
        public double? RUNBAL { get; set; }
        public string Sub_Branch_Code { get; set; }
        public double? TOTAL_DAYS { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? LastTradeDate { get; set; }
        public string FamilyID { get; set; }
        public string PANNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
    }
}
