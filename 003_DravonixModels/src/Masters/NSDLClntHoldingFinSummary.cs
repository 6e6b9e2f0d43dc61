/*
 * Holds one account's profile, holding figures and financial balances as a single summary row.
 * Each numeric field is a nullable double, so an absent figure is null rather than zero.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClntHoldingFinSummary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string PANNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string AccountName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string BOType { get; set; }
        public string BoSubType { get; set; }
        public string BoStatus { get; set; }
        public string TRCode { get; set; }
        /// <summary>
        /// ISINCount is typed as double, not int, so counts are read as floating-point values.
        /// </summary>
        public double? ISINCount { get; set; }
        public double? HoldingValue { get; set; }
        public string SlabID { get; set; }
        public double? FinancialBal { get; set; }
        public double? CAPFinancialBal { get; set; }
        public double? VirtualAMC { get; set; }
        public double? UnbilledAmount { get; set; }
        public double? NetTotal { get; set; }
        /// <summary>
        /// M1 to M3 each hold a separate debit and credit. The type neither sums them nor relates
        /// them to NetTotal.
        /// </summary>
        public double? M1Debit { get; set; }
        public double? M1Credit { get; set; }
        public double? M2Debit { get; set; }
        public double? M2Credit { get; set; }
        public double? M3Debit { get; set; }
        public double? M3Credit { get; set; }
    }
}
