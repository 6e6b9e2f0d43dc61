/*
 * Collects a quarterly release report in one container: batch summary rows, per-client release
 * rows, and finance and stock release detail rows. SEBIQuaterlyReleaseReportDetail holds one list
 * of each and creates all four empty in its constructor. In the row types, dates are nullable
 * DateTime and nearly every count and amount is text.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class SEBIQuaterlyReleaseReportDetail
    {
        public List<SEBIQuaterlyReleaseReport> SEBIQuaterlyReleaseReports { get; set; }
        public List<SEBIQuaterlyRelease> SEBIQuaterlyReleases { get; set; }
        public List<FinanceReleaseDetailReport> financeReleaseDetailReports { get; set; }
        public List<StockReleaseDetailReport> stockReleaseDetailReports { get; set; }
        /// <summary>
        /// Creating every list up front lets callers use Add or enumerate straight after
        /// construction. A report with no rows of one kind keeps an empty list rather than null,
        /// unless a caller later assigns null through a public setter.
        /// </summary>
        public SEBIQuaterlyReleaseReportDetail()
        {
            SEBIQuaterlyReleaseReports = new List<SEBIQuaterlyReleaseReport>();
            SEBIQuaterlyReleases = new List<SEBIQuaterlyRelease>();             
            financeReleaseDetailReports = new  List<FinanceReleaseDetailReport>();
            stockReleaseDetailReports = new List<StockReleaseDetailReport>();
        }
        
    }
    
    /// <summary>
    /// One summary row per transaction date and batch: settlement mode, pay-in and voucher dates,
    /// client counts, settlement and release totals, and LedgerDR, with every count and total held
    /// as text.
    /// </summary>
    public class SEBIQuaterlyReleaseReport
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> TransactionDate { get; set; }
        public string Batch { get; set; }
        public string SettlementMode { get; set; }
        public Nullable<DateTime> PayInDate { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        public string ToatalClient { get; set; }
        public string TotalActiveClient { get; set; }
        public string TotalCLSettlement { get; set; }
        public string TotalFundSettlement { get; set; }
        public string TotalSecuritiesSettlement { get; set; }
        public string ToatalFundRelease { get; set; }
        public string TotalSecuritiesReleased { get; set; }
        public string LedgerDR { get; set; }
    }

    /// <summary>
    /// One client's row for a transaction date, holding balances, collateral, Demate, pay-in,
    /// turnover, retention, settlement and interest figures, and remarks. Unlike the other row
    /// types, it has no FirmID.
    /// </summary>
    public class SEBIQuaterlyRelease
    {        
        public Nullable<DateTime> TransactionDate { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string FinancialBalance { get; set; }
        public string CurrnetBalance { get; set; }
        public string Collateral { get; set; }
        public string SecurityBal { get; set; }
        public string TotalBal { get; set; }
        public string Demate { get; set; }
        public string OSBalance { get; set; }
        public string StockPayIn { get; set; }
        public string TurnOver { get; set; }
        public string FundRetention { get; set; }
        public string FundSettlement { get; set; }
        public string SecuritiesSettlement { get; set; }
        public string IntAmount { get; set; }
        public string BouncedRecorde { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// One voucher line of a fund release: bank, account, exchange, date and cheque, with
    /// VoucherAmount, VoucherIndicator, DRAmount and CRAmount kept as text, plus four description
    /// lines.
    /// </summary>
    public class FinanceReleaseDetailReport
    {
        public string FirmID { get; set; }
        public string Voucher { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public string Exchange { get; set; }
        public Nullable<DateTime> TransactionDate { get; set; }
        public string Cheque { get; set; }
        public string VoucherAmount { get; set; }
        public string VoucherIndicator { get; set; }
        public string DRAmount { get; set; }
        public string CRAmount { get; set; }
        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string Desc3 { get; set; }
        public string Desc4 { get; set; }
    }

    /// <summary>
    /// One client's scrip line of a stock release: beneficiary DP, scrip, GivenToDPID, and
    /// quantity, pledge and total quantities as text.
    /// </summary>
    public class StockReleaseDetailReport
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> TransactionDate { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string BenDPID { get; set; }
        public string BenDPCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string GivenToDPID { get; set; }
        public string Quantity { get; set; }
        public string PledgeQuantity { get; set; }
        public string TotalQuantity { get; set; }
        /// <summary>
        /// This is the only numeric field in these row types, so it can be summed directly,
        /// skipping nulls, while the text quantities must be parsed first.
        /// </summary>
        public double? TotalValue { get; set; }
    }
}
