/*
 * Extends OrionRequest with a nullable date range plus exchange, bill number and charges category
 * filters.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class DematChargesReportRequest: OrionRequest
    {
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string Exchange { get; set; }
        public string BillNo { get; set; }
        public string ChargesCategory { get; set; }
    }
}
