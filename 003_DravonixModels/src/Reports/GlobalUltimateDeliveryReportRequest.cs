/*
 * Extends OrionRequest with a nullable date range, separate rate and holding dates, and a scrip
 * code filter.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class GlobalUltimateDeliveryReportRequest : OrionRequest
    {
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public Nullable<DateTime> RateDate { get; set; }
        public Nullable<DateTime> HoldingDate { get; set; }
        public string ScripCode { get; set; }
    }
}
