/*
 * Adds to the OrionRequest base a FromDate and ToDate range, plus exchange, segment, report type
 * and basis type strings. None of these has a default or a check, so a missing range arrives as
 * null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class VallanReportReq : OrionRequest
    {
        public DateTime? FromDate
        {
            get;
            set;
        }
        public DateTime? ToDate
        {
            get;
            set;
        }
        public string? ExchangeID
        {
            get;
            set;
        }
        public string? SegmentID
        {
            get;
            set;
        }
        public string? ReportType
        {
            get;
            set;
        }
        public string? BasisType
        {
            get;
            set;
        }
    }
}
