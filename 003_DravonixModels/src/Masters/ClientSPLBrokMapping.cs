/*
 * Declares two unrelated flat models: a per-account mapping to a SlabID for an exchange, segment
 * and expense code, and a rights entry for an account and ISIN. Neither type refers to the other.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ClientSPLBrokMapping
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// StartDate and UpdateDate are not nullable, so if never set they hold DateTime.MinValue
        /// rather than null, and a check for a missing date has to test for that value.
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// UpToDec is nullable while RoundTruncFlag and RoundInRs are strings, and nothing here
        /// ties the three together.
        /// </summary>
        public double? UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string RoundInRs { get; set; }
        public string UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public string TradeType { get; set; }
    }


    public class RightsDetail
    {
        public string FirmID { get; set; }
        public string DPType { get; set; }
        public string AccountID { get; set; }
        public string ClientID { get; set; }
        public string BOScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? QTY { get; set; }
        public DateTime? AllotmentDate { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string RefNo { get; set; }
        public double? Price { get; set; }
        public string BuySellInd { get; set; }
        public string ScripName { get; set; }
        public string RowID { get; set; }
        public string Delete { get; set; }
        public string AccountName { get; set; }
        public string EntrySource { get; set; }
    }

}
