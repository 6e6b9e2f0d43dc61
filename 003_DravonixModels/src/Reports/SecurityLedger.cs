/*
 * Defines a request with optional filters for date range, exchange, segment, scrip, settlement,
 * record type and ledger type, plus a security ledger row type. Each row ties a settlement and an
 * account to a scrip and its ISIN. It records depository and counter references and ends with
 * Debit, Credit and RunningBalance, all as nullable doubles.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class SecurityLedgerRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BOScrip { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string RecordType { get; set; }
        public string LedgerType { get; set; }
    }

    public partial class SecurityLedger
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Product { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        /// <summary>
        /// Settlement and transaction dates are separate nullable fields, so either can be missing
        /// on its own.
        /// </summary>
        public DateTime? SettlementDate { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string VoucherType { get; set; }
        public string ClientDPID { get; set; }
        public string ClientID { get; set; }
        public string TargetSettlementType { get; set; }
        public string TargetSettlementNo { get; set; }
        public string TransactionReferenceNo { get; set; }
        public string DepositoryReferenceNo { get; set; }
        public string TransactionRemark { get; set; }
        public string TransferFlag { get; set; }
        public double? AveragePrice { get; set; }
        public string TokenNo { get; set; }
        public string Purpose { get; set; }
        public string DPRefrenceNo { get; set; }
        public string RecordType { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// The counter account, DP and client fields parallel AccountID, ClientDPID and ClientID.
        /// </summary>
        public string CounterAccountID { get; set; }
        public string CounterDPID { get; set; }
        public string CounterClientID { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// RunningBalance is stored per row as given and is not accumulated here from Debit and
        /// Credit.
        /// </summary>
        public double? RunningBalance { get; set; }
    }
}
