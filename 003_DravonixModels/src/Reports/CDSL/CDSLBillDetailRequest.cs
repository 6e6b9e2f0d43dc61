/*
 * Adds cycle, bill and date-range filters for a CDSL bill detail query to OrionRequest; here
 * CycleNo is a nullable double rather than a string.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLBillDetailRequest : OrionRequest
    {
        public double? CycleNo { get; set; }
        public string BillNo { get; set; }
        public string BillType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
