/*
 * Holds one pledge release report row with exchange and settlement identifiers, the account and
 * security, the obligation, pay-in, pending and pledge quantities, and the PS numbers and
 * depository identifiers of both sides.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class PledgeReleaseReport
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string PledgeID { get; set; }
        public string TransactionType { get; set; }
        public DateTime? PledgeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        /// <summary>
        /// The four quantities are separate nullable doubles; PendingQty is stored, not derived
        /// from OblQty and PayinQty.
        /// </summary>
        public double? OblQty { get; set; }
        public double? PayinQty { get; set; }
        public double? PendingQty { get; set; }
        public double? PledgeQty { get; set; }
        public string PSNo { get; set; }
        public string ProductID { get; set; }
        public string ParentPSNo { get; set; }
        public string DPTransactionNo { get; set; }
        public string VoucherType { get; set; }
        public string CouneterClientID { get; set; }
        public string ClientID { get; set; }
        public string CounterDPID { get; set; }
    }
}
