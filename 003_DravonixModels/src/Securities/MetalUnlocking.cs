/*
 * Defines a per-account dividend row and a dividend request that extends OrionRequest. The request
 * adds entry, holding and posting dates, narrations, bank and TDS codes, a ratio and an amount.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class DividendData
    {
        public string FirmID { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? HoldingDate { get; set; }
        public string BeneficiaryCode { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public double? Quantity { get; set; }
        /// <summary>
        /// Ratio and Amount are both stored as nullable values; nothing here computes Amount from
        /// Quantity and Ratio.
        /// </summary>
        public double? Ratio { get; set; }
        public double? Amount { get; set; }
        public string BankCode { get; set; }
    }

    public class DividendRequest : OrionRequest
    {
        public DateTime? EntryDate { get; set; }
        public DateTime? HoldingDate { get; set; }
        public DateTime? PostingDate { get; set; }
        public string Narration { get; set; }
        public string BenCode { get; set; }
        public string BankCode { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ScripCode { get; set; }
        public double? Ratio { get; set; }
        public double? Amount { get; set; }
        public string BankNarration { get; set; }
        public string TDSCode { get; set; }
        /// <summary>
        /// TDSAmount is a nullable double next to a string TDSCode, so either can be set without
        /// the other.
        /// </summary>
        public double? TDSAmount { get; set; }
    }
}
