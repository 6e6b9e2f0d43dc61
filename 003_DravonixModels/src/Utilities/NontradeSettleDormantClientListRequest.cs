/*
 * Extends OrionRequest with a nullable FromDate, a nullable Days count and a ReportType string.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class NontradeSettleDormantClientListRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public double? Days { get; set; }
        public string ReportType { get; set; }
    }
}
