/*
 * A report filter that offers both a from–to range and a single as-on date, plus a tag and a
 * financial filter, all optional.
 */
using System;

namespace Dravonix.Models.Reports.GeneralReport
{
    public class GeneralReportRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? AsOnDate { get; set; }
        public string Tag { get; set; }
        public string FinancialFilter { get; set; }
    }
}
