/*
 * Groups transaction rows into two lists, data and missing, of the same DPTransactionDetailData
 * type. Each row pairs one side's DPID, ClientID, account and settlement with matching Counter
 * fields for the other side, plus credit and debit quantities.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class DPTransactionDetail
    {
        /// <summary>
        /// Both lists hold the same row type and start null; nothing here stops one row from
        /// appearing in both.
        /// </summary>
        public List<DPTransactionDetailData> data { get; set; }
        public List<DPTransactionDetailData> missing { get; set; }
    }
    public class DPTransactionDetailData
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string DPType { get; set; }
        /// <summary>
        /// TransactionDate is a plain DateTime, unlike the nullable dates elsewhere in these
        /// models, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string AccountID { get; set; }
        public string DPSettlement { get; set; }
        public string SettlementType { get; set; }
        public string SettlementTypeDesc { get; set; }
        public string SettlementNo { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// Credit and Debit are separate double? values; a row may set either, both or neither.
        /// </summary>
        public double? Credit { get; set; }
        public double? Debit { get; set; }
        public string DPReferenceNo { get; set; }
        public string CounterDPID { get; set; }
        public string CounterClientID { get; set; }
        public string CounterAccountID { get; set; }
        public string CounterName { get; set; }
        public string DPTransactionType { get; set; }
        public string FileType { get; set; }
        public string CounterDPSettlement { get; set; }
        public string CounterSettlementType { get; set; }
        public string CounterSettlementTypeDesc { get; set; }
        public string CounterSettlementNo { get; set; }
        public string Narration { get; set; }
        public string TransferFlag { get; set; }
        public string TokenNo { get; set; }
    }
}
