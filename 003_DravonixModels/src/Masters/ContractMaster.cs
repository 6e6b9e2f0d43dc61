/*
 * Describes one contract for an exchange and segment. It holds the instrument and symbol, expiry
 * and maturity dates, the numeric terms GeneralNum, GeneralDeno, Multiplier and TickSize, and
 * delivery and tender windows. All dates and numbers are nullable, so fields that do not apply
 * stay null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ContractMaster
    {
        public string FrimID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public double? GeneralNum { get; set; }
        public double? GeneralDeno { get; set; }
        public double? Multiplier { get; set; }
        /// <summary>
        /// QuoteQty is a string, not a number, so it needs parsing before any arithmetic.
        /// </summary>
        public string QuoteQty { get; set; }
        public string QuoteUnit { get; set; }
        public double? TickSize { get; set; }
        /// <summary>
        /// The delivery and tender dates form two start-end pairs. Nothing in the class enforces
        /// their order.
        /// </summary>
        public DateTime? DelvStartdate { get; set; }
        public DateTime? DelvEnddate { get; set; }
        public DateTime? TenderStartdate { get; set; }
        public DateTime? TenderEnddate { get; set; }
        public double? DelvWeight { get; set; }
        public string DelvUnit { get; set; }
        public string ProductDesc { get; set; }
        public string SettlementInd { get; set; }
        public string UniqueId { get; set; }
    }
}
