/*
 * Adds the filters for a CDSL combined statement to OrionRequest: a cycle and a bill, separate
 * transaction and financial date ranges, and a holding as-on date.
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLCombinedStatementRequest : OrionRequest
    {
        public double? CycleNo { get; set; }

        public string BillNo { get; set; }
        public string BillType { get; set; }
        public DateTime? TransactionFromDate { get; set; }
        public DateTime? TransactionToDate { get; set; }
        public DateTime? FinancialFromDate { get; set; }
        public DateTime? FinancialToDate { get; set; }
        public DateTime? HoldingAsOnDate { get; set; }
    }
}
