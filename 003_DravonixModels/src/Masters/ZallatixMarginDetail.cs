/*
 * Carries one margin row per account, symbol and trade date, with SpanMargin, ELMMargin,
 * AdditionalMargin, SPLMargin and TotalMargin values.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ZallatixMarginDetail
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string RecType { get; set; }
        public string TrxType { get; set; }
        public string AccountID { get; set; }
        public string Symbol { get; set; }
        public double? SpanMargin { get; set; }
        public double? ELMMargin { get; set; }
        public double? AdditionalMargin { get; set; }
        /// <summary>
        /// TotalMargin is stored, not summed here, so it need not equal the other margin fields.
        /// </summary>
        public double? TotalMargin { get; set; }
        public double? SPLMargin { get; set; }
        public double? ReExpiry { get; set; }
    }

    
}
