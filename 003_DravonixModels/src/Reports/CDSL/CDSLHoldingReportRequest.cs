/*
 * Adds an as-on date, an ISIN code, and string-valued filter, format, selection and Excel-format
 * options for a CDSL holding report to OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLHoldingReportRequest : OrionRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string ISINCode { get; set; }
        public string Filter { get; set; }
        public string ReportFormat { get; set; }
        public string SelectFlag { get; set; }
        public string ExcelFormatType { get; set; }
    }
}
