/*
 * Defines a NetPL position row and a container that groups a list of those rows with account,
 * expense, branch, firm, compliance-officer and message lists. Both classes extend OrionRequest.
 */
using Dravonix.Models.Reports.Trade;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class NetPLReportCombinedReport : OrionRequest
    {
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? ToDate { get; set; }

        public string OptionType { get; set; }
        public string AccountName { get; set; }
        public string SecurityName { get; set; }
        public double? StrikePrice { get; set; }
        public double? OpRate { get; set; }
        public double? BuyQty { get; set; }
        public double? BuyRate { get; set; }
        public double? SellQty { get; set; }
        public double? SellRate { get; set; }
        /// <summary>
        /// NetQty, NetRate, NetAmount, StockValue and Notional are stored values, and nothing here
        /// derives them from the buy and sell quantities and rates.
        /// </summary>
        public double? NetQty { get; set; }
        public double? NetRate { get; set; }
        public double? NetAmount { get; set; }
        public double? CloseRate { get; set; }
        public double? StockValue { get; set; }
        public double? Notional { get; set; }
    }

    public class NetPLReportCombined : OrionRequest
    {
        /// <summary>
        /// None of these lists is initialised, so each is null on a new instance until assigned.
        /// </summary>
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<NetPLReportCombinedReport> PositionData { get; set; }
        public List<DerivativePLExpenseData> ExpenseData { get; set; }
        public List<BranchMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
