/*
 * Collects every section of the equity long/short report in one object: long-term, short-term and
 * jobbing trade lists, stock and sector views, dividend, realized P&L and holding lists, plus
 * account, branch and firm masters. No list is initialized, so any section that is not filled
 * stays null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityLongShortReport
    {
        public List<EquityLongTermData> LongTerm { get; set; }
        public List<EquityShortTermData> ShortTerm { get; set; }
        public List<EquityJobbingData> Jobbing { get; set; }
        public List<EquityStockData> Stock { get; set; }
        public List<EquityStockSummary> StockSummary { get; set; }
        public List<EquitySectorData> Sector { get; set; }
        public List<EquityDividendSummaryData> DividendSummary { get; set; }
        public List<EquityDividendDetailData> DividendDetail { get; set; }
        public List<EquityRealizedPLSummary> RealPLSummary { get; set; }
        public List<EquityRealizedPLDetail> RealPLDetail { get; set; }
        public List<EquityHoldingDetail> HoldingDetail { get; set; }
        public List<EquityMinusHoldingDetail> MinusHoldingDetail { get; set; }
        public List<AccountMasterReport> AccountMaster { get; set; }
        /// <summary>
        /// Unlike the confirmation and ledger reports, BranchMaster here is typed
        /// BranchMasterReport.
        /// </summary>
        public List<BranchMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }
}
