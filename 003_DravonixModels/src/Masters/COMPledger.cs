/*
 * Describes one pledge ledger entry: exchange, segment and pledge identifiers with parent and own
 * PSN numbers, voucher and transaction types, the account and security, a quantity with its
 * DCFlag, and audit fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class COMPledger
    {
        public string SlNo { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string PledgeID { get; set; }
        public string ParentPSNNo { get; set; }
        public string PSNNo { get; set; }
        public string VoucherType { get; set; }
        public string TransactionType { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string AccountID { get; set; }
        public string UCCCode { get; set; }
        public string BOScrip { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity stays null rather than becoming zero.
        /// </summary>
        public double? Qty { get; set; }
        public string DCFlag { get; set; }
        public string TrxRefNo { get; set; }
        public string TMCode { get; set; }
        public string CMCode { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// Unlike ExecutionDate this is text, so sorting or comparing it is string-based unless it
        /// is parsed first.
        /// </summary>
        public string UpdateDate { get; set; }
        public string EntrySource { get; set; }
        public string TrxType { get; set; }
    }
}
