/*
 * Holds one margin export row with the same properties as ExchangeMarginExport2, as plain settable
 * fields with no behaviour. Amounts are Nullable<double> and start empty.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ExchangeMarginExport3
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
        /// ProClient is declared before PeakMargin here, the reverse of ExchangeMarginExport2;
        /// otherwise the two classes have the same names and types.
        /// </summary>
        public string ProClient { get; set; }
        public Nullable<double> PeakMargin { get; set; }
    }
}
