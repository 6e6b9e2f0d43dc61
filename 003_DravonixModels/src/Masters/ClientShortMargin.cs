/*
 * Extends OrionRequest with report inputs (exchange, date range, segment, report type) and one row
 * of client code, name and margin columns.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientShortMargin : OrionRequest
    {
        public string Exchange { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The margin figures from here down are strings, so they must be parsed before any
        /// arithmetic.
        /// </summary>
        public string TotalMargin { get; set; }
        public string DepositMargin { get; set; }
        public string ShortMargin { get; set; }
        public string PeakMargin { get; set; }
        public string PeakDeposit { get; set; }
        public string PeakShort { get; set; }
        public string NetShort { get; set; }


    }
}
