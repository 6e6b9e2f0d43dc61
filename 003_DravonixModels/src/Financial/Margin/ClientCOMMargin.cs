/*
 * Holds one client's margin figures for a firm, exchange, segment and trade date, keyed by the
 * CMCode, TMCode and UCICode values.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class ClientCOMMargin
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string CMCode { get; set; }
        public string TMCode { get; set; }
        public string ProClient { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// Each margin component is a separate nullable double, and this class does not compute
        /// ActualMargin from the others, so any total is whatever value the source assigned.
        /// </summary>
        public double? Span { get; set; }
        public double? SpecialMargin { get; set; }
        public double? AdditionalMargin { get; set; }
        public double? TenderMargin { get; set; }
        public double? DeliveryMargin { get; set; }
        public double? SpreadBen { get; set; }
        public double? DeliveryMarginExempt { get; set; }
        public double? EPINBenefit { get; set; }
        public double? ActualMargin { get; set; }
        public double? BuyPremium { get; set; }
        public double? ELMMargin { get; set; }
        public double? ConcentMargin { get; set; }
    }
}
