/*
 * Adds a date range, an ISIN code, and string-valued filter, active-client, email-statement and
 * pledge-only options for a CDSL transaction report to OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLTransactionReportRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ISINCode { get; set; }
        public string Filter { get; set; }
        public string ActiveClientFlag { get; set; }
        public string EmailStatementNoFlag { get; set; }
        public string PledgeOnly { get; set; }
    }
}
