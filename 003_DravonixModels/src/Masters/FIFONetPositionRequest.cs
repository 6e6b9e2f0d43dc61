/*
 * Extends OrionRequest with a nullable date range, segment, account, report type and two text
 * flags.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class FIFONetPositionRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string SegmentID { get; set; }
        public string Account { get; set; }
        public string ReportType { get; set; }
        public string IncludeExpence { get; set; }
        /// <summary>
        /// Typed object, so callers must agree on its runtime type.
        /// </summary>
        public object Filter { get; set; }
        public string BFWithCloseRateFlag { get; set; }
    }
}
