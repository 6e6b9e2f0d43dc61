/*
 * Holds one margin export row as settable properties with no logic. Each amount is a
 * Nullable<double> that stays empty until set, so totals must skip or default missing values.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ExchangeMarginExport2
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public Nullable<DateTime> MarginDate { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public Nullable<double> Span { get; set; }
        public Nullable<double> BuyPremium { get; set; }
        public Nullable<double> ExposureMargin { get; set; }
        public Nullable<double> DeliveryMargin { get; set; }
        public Nullable<double> MTMLoss { get; set; }
        public Nullable<double> TotalMargin { get; set; }
        /// <summary>
        /// The property set matches ExchangeMarginExport3 exactly; the only difference is that
        /// PeakMargin is declared before ProClient here.
        /// </summary>
        public Nullable<double> PeakMargin { get; set; }
        public string ProClient { get; set; }
    }
}
