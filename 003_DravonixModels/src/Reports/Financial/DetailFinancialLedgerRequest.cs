/*
 * Extends OrionRequest with an optional date range and two free-text selectors, ReportType and
 * FinancialFilter, whose allowed values are not set here.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class DetailFinancialLedgerRequest:OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
        public string FinancialFilter { get; set; }
    }
}
