/*
 * Holds one row of derivative margin data per client and date. Each margin component is a nullable
 * double, so a missing figure stays distinct from zero.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class DerivativeMargin
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? Date { get; set; }
        public string TMCode { get; set; }
        public string UciCode { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// TotalMargin is stored alongside the components and is not computed from them here, so
        /// nothing keeps it equal to their sum.
        /// </summary>
        public double? Span { get; set; }
        public double? BuyPremium { get; set; }
        public double? ExposureMargin { get; set; }
        public double? DeliveryMargin { get; set; }
        public double? MtmLoss { get; set; }
        public double? TotalMargin { get; set; }
        public string FileType { get; set; }
        public double? OtherMargin { get; set; }

    }
}
