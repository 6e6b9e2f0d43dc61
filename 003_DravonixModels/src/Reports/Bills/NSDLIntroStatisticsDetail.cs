/*
 * Holds one transaction line behind the NSDL intro statistics, linking an intro code and an
 * account to a bill code, a security, and the quantity, rate, amount and commission for that line.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class NSDLIntroStatisticsDetail
    {
        public string FirmID { get; set; }
        public string IntroCode { get; set; }
        public string IntroName { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string CycleNo { get; set; }
        public string BillCode { get; set; }
        public string BillName { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Quantity, Rate and Amount are stored independently, and Amount is not derived from
        /// Quantity times Rate.
        /// </summary>
        public double? Quantity { get; set; }
        public double? Rate { get; set; }
        public string Narration { get; set; }
        public double? Amount { get; set; }
        public double? Commision { get; set; }
        public string ReferenceNo { get; set; }
    }
}
