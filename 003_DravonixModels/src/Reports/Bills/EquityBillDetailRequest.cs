/*
 * Holds the filters for an equity bill detail query; both dates are nullable, so an unset bound
 * arrives as null, not a default date.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
   public class EquityBillDetailRequest : DravonixRequest
   {
      public DateTime? FromDate { get; set; }
      public DateTime? ToDate { get; set; }
      public string Exchange { get; set; }
      public string Segment { get; set; }
      public string BillNo { get; set; }
      public string ReportType { get; set; }
      public string SettlementType { get; set; }
   }
}
