/*
 * Holds one margin export row that adds TMCode and the deposit amounts, and drops the buy premium,
 * exposure, delivery and total fields of the other two export classes. Every amount is a nullable
 * double with no default.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ExchangeMarginExport4
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public Nullable<DateTime> MarginDate { get; set; }
        public string TMCode { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public Nullable<double> Span { get; set; }
        /// <summary>
        /// OtherMargin and the three Deposit amounts are independent nullable values; nothing here
        /// sums them into a total.
        /// </summary>
        public Nullable<double> OtherMargin { get; set; }
        public Nullable<double> MTMLoss { get; set; }
        public Nullable<double> DepositMTMLoss { get; set; }
        public Nullable<double> DepositInitial { get; set; }
        public Nullable<double> DepositOtherMargin { get; set; }
        public Nullable<double> PeakMargin { get; set; }
        public string ProClient { get; set; }
    }
}
