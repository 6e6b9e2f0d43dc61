/*
 * A parameter set on top of OrionRequest: an optional date range plus ScripCode and ReportType
 * strings.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class RegisterOfSecuritiesExchangePara:OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ScripCode { get; set; }
        public string ReportType { get; set; }
    }
}
