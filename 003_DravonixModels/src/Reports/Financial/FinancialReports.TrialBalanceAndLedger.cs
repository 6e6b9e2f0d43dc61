/*
 * Defines the shapes exchanged for trial-balance and ledger reporting. Two request types derived
 * from OrionRequest carry filters, and two report types bundle result rows with master lists such
 * as firm and account rows. Row classes hold only settable properties, with money amounts as
 * nullable doubles so a missing value stays distinct from zero. The branch label on a
 * trial-balance row is the only computed member; nothing here validates, sums or links rows, so
 * balances and running totals arrive as already computed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.Complience;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Reports.Financial
{
    public class TrialBalanceData
    {
        public string FirmID { get; set; }
        
        public string AccountID { get; set; }

        public string AccountName { get; set; }
      
        public string MainGroup { get; set; }

        public string SubGroup { get; set; }
      
        public string SubGroup1 { get; set; }

    
        public string AccountType { get; set; }
      
        public string BranchID { get; set; }
       
        public string BranchName { get; set; }
 
        public string ZoneID { get; set; }
        
        public string RegionID { get; set; }
        
        public string SubBranch { get; set; }
        
        public string FamilyID { get; set; }
        
        public string RmtlID { get; set; }
        /// <summary>
        /// Opening, period and net amounts are separate nullable fields, and no member here checks
        /// that the net values agree with the opening and period amounts.
        /// </summary>
        public double? OpenDebit { get; set; }
        public double? OpenCredit { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? NetDebit { get; set; }
        public double? NetCredit { get; set; }

        /// <summary>
        /// Joins the two branch fields with a spaced colon, so BranchID "01" and BranchName "Main"
        /// give "01 : Main". A null part adds an empty string, so a missing name gives "01 : ". The
        /// property is getter-only, so it is recomputed on every read and cannot be assigned.
        /// </summary>
        public string BranchDetail { get { return BranchID + " : " + BranchName; } }
    }

    public class TrialBalanceReport
    {
        /// <summary>
        /// Neither list is initialised, so both are null until a producer assigns them and readers
        /// must check before iterating.
        /// </summary>
        public List<TrialBalanceData> TrialData { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class FDBGData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? LedgerBalance { get; set; }
        public double? Margin { get; set; }
        public double? SecurityValue { get; set; }
        public double? FDR { get; set; }
        public double? BG { get; set; }
        public double? CashMargin { get; set; }
        public double? ClearBalance { get; set; }
    }

    public class FinancialLedgerData
    {
            public string FirmID { get; set; }
            public string AccountID { get; set; }
            public string Branch { get; set; }
            public string Exchange { get; set; }
            public string Segment { get; set; }
            /// <summary>
            /// ValueDate is the only non-nullable date in the row, so an unset value reads as
            /// DateTime.MinValue rather than null, while VoucherDate and BankRecoDate can be
            /// absent.
            /// </summary>
            public DateTime ValueDate { get; set; }
            public DateTime? VoucherDate { get; set; }
            public double? SerialNo { get; set; }
            public double? Debit { get; set; }
            public double? Credit { get; set; }
            /// <summary>
            /// RunningBalance is stored per row rather than derived from Debit and Credit here, so
            /// reordering or filtering rows leaves each stored balance unchanged.
            /// </summary>
            public double? RunningBalance { get; set; }
            public string Narration { get; set; }
            public string VoucherType { get; set; }
            public string VoucherNo { get; set; }
            public string SettlementType { get; set; }
            public string SettlementNo { get; set; }
            public string AccountType { get; set; }
            public DateTime? BankRecoDate { get; set; }
            public string BankCode { get; set; }
            public string ReferenceNo { get; set; }
            public string BillNo { get; set; }
            public string Status { get; set; }
            public string TradeExchange { get; set; }
            public string ProductID { get; set; }
            public double? TokenNo { get; set; }
            public string SessionNo { get; set; }
            public string FinancialBranch { get; set; }
            public string TradeFlag { get; set; }
    }

    public class FinancialLedgerReport
    {
        /// <summary>
        /// AccountMaster and BranchMaster share the AccountMasterReport type, and only the property
        /// name tells the two lists apart. All seven lists start null.
        /// </summary>
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<FDBGData> FDBG { get; set; }
        public List<FinancialLedgerData> Financial { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
    #region Low Profile Request Classes
    /// <summary>
    /// Options such as ZeroBalanceAccount, IgnoreMargin and CombineFlag are plain strings rather
    /// than booleans, so the values they accept are set by whatever reads the request, not by this
    /// type. MinValue and MaxValue are independent nullable bounds with no ordering check.
    /// </summary>
    public class TrialBalanceRequest : OrionRequest
    {
        /// <summary>
        /// Both dates are nullable, so a request may omit either end of the range.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ZeroBalanceAccount { get; set; }
        public string ClientSummary { get; set; }
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string CrDrFlag { get; set; }
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public string IgnoreMargin { get; set; }
        public string ExcludeCashMargin { get; set; }
        public string IncludeEarlyPayin { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FileFormat { get; set; }
        public string OnTradeDate { get; set; }
        public string FilterBranch { get; set; }
        public string MarginBreakup { get; set; }
        public string EarlypayinBreakup { get; set; }
        public string MovedAccountFlag { get; set; }
        public string CombineFlag { get; set; }
        public string IgnoreMTFEntries { get; set; }
    }

    /// <summary>
    /// Shares FromDate, ToDate, Exchange, Segment, the three account-group fields and FilterBranch
    /// with TrialBalanceRequest by name only. The two types have no common base beyond
    /// OrionRequest, so a change to one is not reflected in the other.
    /// </summary>
    public class FinancialLedgerRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Product { get; set; }
        public string MovementAccountOnly { get; set; }
        public string BounceMailOnly { get; set; }
        public string FinancialFilter { get; set; }
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string StatementType { get; set; }
        public string Filter { get; set; }
        public string FilterBranch { get; set; }
        public string PrintSubLedge { get; set; }
        public string CustomLedgerType { get; set; }
        public string ClientAccount { get; set; }
        public string BalanceConfirmation { get; set; }
    }
    #endregion

    /// <summary>
    /// A flat per-client, per-segment balance row; nothing here relates AvailableBalance to the
    /// other amounts, which are carried as supplied.
    /// </summary>
    public class FinancialSummary
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string Segment { get; set; }
        public double? AvailableBalance { get; set; }
        public double? LedgerBalance { get; set; }
        public double? UnclearAmount { get; set; }
        public double? BGFDR { get; set; }
        public double? HoldingValue { get; set; }
        public double? Margin { get; set; }
    }
}
