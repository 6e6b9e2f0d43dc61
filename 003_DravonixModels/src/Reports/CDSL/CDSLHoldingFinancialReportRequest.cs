/*
 * Adds a from-to date range and a holding date for a CDSL holding financial report to
 * OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLHoldingFinancialReportRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? HoldingDate { get; set; }
    }
}
