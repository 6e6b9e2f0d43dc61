/*
 * Filter for the summary report: report type, start date, day count and minimum debit, with
 * AllData and History passed as text rather than booleans.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class T5SummaryRequest : DravonixRequest
    {
        public string ReportType { get; set; }
        public DateTime? FromDate { get; set; }
        public double? Days { get; set; }
        public string AllData { get; set; }
        public string History { get; set; }
        public double? MinimumDebit { get; set; }

    }
}
