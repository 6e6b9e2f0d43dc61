/*
 * Holds one client's margin summary for a firm, exchange, segment and trade date, with balance,
 * margin, holding, pledge, BGFDR and MTM loss figures. Each figure is a nullable double, so a
 * missing component stays null and any total must handle it.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientMarginReportSummary
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public System.Nullable<System.DateTime> TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? FinancialBalance { get; set; }
        public double? Margin { get; set; }
        public double? AdnlMargin { get; set; }
        public double? HoldingValue { get; set; }
        public double? PledgeValue { get; set; }
        public double? BGFDR { get; set; }
        public double? MTMLoss { get; set; }
    }
}
