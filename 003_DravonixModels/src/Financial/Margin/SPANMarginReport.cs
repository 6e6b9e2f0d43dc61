/*
 * Holds one row of a margin report for an account, symbol and trade date, with record and
 * transaction type codes and nullable margin amounts.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class SPANMarginReport
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? TradeDate { get; set; }
        public string RecordType { get; set; }
        public string TransactionType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Symbol { get; set; }
        public double? SPANMargin { get; set; }
        public double? ExposureMargin { get; set; }
        public double? AdditionalMargin { get; set; }

        /// <summary>
        /// TotalMargin is stored as given and is not summed here from the other three margins, and
        /// PeakTime is a string that is left unparsed.
        /// </summary>
        public double? TotalMargin { get; set; }
        public string PeakTime { get; set; }
    }
}
