/*
 * Extends OrionRequest with three nullable dates and with string parameters for exchange, segment,
 * beneficiary codes and settlement.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class MarginRepladgeRequest : OrionRequest
    {
        public DateTime? HoldingDate { get; set; }
        public DateTime? LedgerAsOn { get; set; }
        public DateTime? RateDate { get; set; }
        public string Exchange { get; set; }
        public string RepledgeSegment { get; set; }
        public string BeneficiaryCode { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string TarBeneficiaryCode { get; set; }
        /// <summary>
        /// HoldingValueHaircut and Pledgeable are strings, so any flag value passes unchecked at
        /// this level.
        /// </summary>
        public string HoldingValueHaircut { get; set; }
        public string Pledgeable { get; set; }
        public string SecurityType { get; set; }
    }
}
