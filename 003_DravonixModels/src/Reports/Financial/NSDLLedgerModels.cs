/*
 * Gathers ledger, balance and trial balance models for NSDL and CDSL, plus a payment email
 * request. Each concept comes as two classes with identical fields, and each report class bundles
 * its rows with the master, compliance officer and message lists it needs. Requests extend
 * OrionRequest with date ranges and string switches whose accepted values are not fixed here. No
 * type holds logic, so every rule on ranges, flags or totals is applied by the code that fills or
 * reads these objects.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLFinancialLedgerRequest : OrionRequest 
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// BounceMailOnly, MovementAccountOnly and ActiveAccountOnly are strings rather than bools,
        /// so any value, including null, passes through untouched and the reader sets its meaning.
        /// </summary>
        public string BounceMailOnly { get; set; }
        public string FinancialFilter { get; set; }
        /// <summary>
        /// The three group filters are independent strings, and nothing here requires
        /// MainAccountGroup to be set before MainSubAccountGroup or MainSubAccountGroup1.
        /// </summary>
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string StatementType { get; set; }
        public string MovementAccountOnly { get; set; }
        public string ActiveAccountOnly { get; set; }
    }

    /// <summary>
    /// Has the same fields as NSDLFinancialLedgerRequest but is a separate type, so a request of
    /// one kind cannot be passed where the other is expected.
    /// </summary>
    public class CDSLFinancialLedgerRequest : OrionRequest 
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string BounceMailOnly { get; set; }
        public string FinancialFilter { get; set; }
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string StatementType { get; set; }
        public string MovementAccountOnly { get; set; }
        public string ActiveAccountOnly { get; set; }
    }

    public class NSDLFinancialBalanceData 
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// The four balances are nullable with no relation enforced between them, and a null Margin
        /// is distinct from a zero Margin.
        /// </summary>
        public double? FinancialBalance { get; set; }
        public double? ClearBalance { get; set; }
        public double? Margin { get; set; }
        public double? PledgeBalance { get; set; }
    }

    public class CDSLFinancialBalanceData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? FinancialBalance { get; set; }
        public double? ClearBalance { get; set; }
        public double? Margin { get; set; }
        public double? PledgeBalance { get; set; }
    }


    /// <summary>
    /// A trial balance row holds account identity and grouping, open, period and net debit and
    /// credit amounts, and a VirtualAMC pair. NetAfterVirtualAMC is stored, so it matches the other
    /// fields only if the producer makes it so.
    /// </summary>
    public class NSDLTrialBalanceData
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
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public string TradingCode { get; set; }
        /// <summary>
        /// Debit and credit sides are separate nullable columns rather than one signed amount.
        /// Summing OpenDebit + Debit therefore yields null if either is null.
        /// </summary>
        public double? OpenDebit { get; set; }
        public double? OpenCredit { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? NetDebit { get; set; }
        public double? NetCredit { get; set; }
        public double? VirtualAMC { get; set; }
        public double? NetAfterVirtualAMC { get; set; }
    }

    public class NSDLTrialBalanceReport
    {
        public List<NSDLTrialBalanceData> TrialData { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class NSDLTrialBalanceRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// ZeroBalanceAccount, ClientSummary and CrDrFlag are strings whose accepted values are not
        /// defined here.
        /// </summary>
        public string ZeroBalanceAccount { get; set; }
        public string ClientSummary { get; set; }
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string CrDrFlag { get; set; }
        /// <summary>
        /// MinValue and MaxValue are optional bounds. In C#, x &gt;= MinValue is false when
        /// MinValue is null, so a caller applying a bound must test HasValue first or the test
        /// fails for every row.
        /// </summary>
        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
    }

    public class NSDLFinancialLedgerReport
    {
        /// <summary>
        /// AccountMaster and BranchMaster share NSDLAccountMasterReport, so only the property tells
        /// account records from branch records.
        /// </summary>
        public List<NSDLAccountMasterReport> AccountMaster { get; set; }
        public List<NSDLFinancialLedgerData> Financial { get; set; }
        public List<NSDLAccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        /// <summary>
        /// All six lists have no initializer and stay null until the producer assigns them.
        /// </summary>
        public List<ComplienceOfficerReport> ComplienceOfficer { get;set;}
        public List<ReportMessage> Message { get; set; }
    }

    public class NSDLFinancialLedgerData
    { 
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// ValueDate is a non-nullable DateTime, unlike VoucherDate and BankRecoDate, so on a row
        /// where it is never set it reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ValueDate { get; set; }
        public DateTime? VoucherDate { get; set;}
        /// <summary>
        /// SerialNo and TokenNo are double? rather than integers, so 12 is held as 12.0, and
        /// casting back to int truncates any fraction.
        /// </summary>
        public double? SerialNo { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// RunningBalance is stored per row, and nothing here recomputes it from Debit and Credit
        /// when rows are reordered or filtered.
        /// </summary>
        public double? RunningBalance { get; set; }
        public string Narration { get; set; }
        public string VoucherType { get; set; }
        public string VoucherNo{ get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountType { get; set; }
        public DateTime? BankRecoDate { get; set; }
        public string BankCode { get; set; }
        public string ReferenceNo { get; set; }
        public string BillNo { get; set; }
        public string Status { get; set; }
        public string CycleNo { get; set; }
        public double? TokenNo { get; set; }
        public string TrxnType { get; set; }
    }

    public class CDSLTrialBalanceData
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
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public string TradingCode { get; set; }
        public double? OpenDebit { get; set; }
        public double? OpenCredit { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? NetDebit { get; set; }
        public double? NetCredit { get; set; }
        public double? VirtualAMC { get; set; }
        public double? NetAfterVirtualAMC { get; set; }
    }

    public class CDSLTrialBalanceReport
    {
        public List<CDSLTrialBalanceData> TrialData { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class CDSLTrialBalanceRequest : OrionRequest
    {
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
    }

    /// <summary>
    /// Carries a payment email batch: the inherited request fields, a ReportType string, a set-off
    /// date, and the rows in data, which is null until assigned.
    /// </summary>
    public class PaymentEmail : OrionRequest
    {
        public string ReportType { get; set; }
        public DateTime? SettoffDate { get; set; }
        public List<PaymentEmailData> data { get; set; }
    }

    public class PaymentEmailData
    {
        public string FirmID { get; set; }
        public DateTime? FDate { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// AmountInWords and MaskedBankAccountNo are separate strings that nothing here derives
        /// from Amount or BankAccountNo, so the producer must keep each pair in step.
        /// </summary>
        public string RefrenceNo { get; set; }
        public double? Amount { get; set; }
        public string BankCode { get; set; }
        public string Flag { get; set; }
        public string BankAccountNo { get; set; }
        public string BankName { get; set; }
        public string MaskedBankAccountNo { get; set; }
        public string AmountInWords { get; set; }
    }

    /// <summary>
    /// Has the same fields as NSDLFinancialLedgerData, including the non-nullable ValueDate, as a
    /// separate type.
    /// </summary>
    public class CDSLFinancialLedgerData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime ValueDate { get; set; }
        public DateTime? VoucherDate { get; set; }
        public double? SerialNo { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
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
        public string CycleNo { get; set; }
        public double? TokenNo { get; set; }
        public string TrxnType { get; set; }
    }

    public class CDSLFinancialLedgerReport
    {
        /// <summary>
        /// Mirrors NSDLFinancialLedgerReport but uses CDSLAccountMasterReport for the account and
        /// branch lists. Both reports share the firm, compliance officer and message list types.
        /// </summary>
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<CDSLFinancialLedgerData> Financial { get; set; }
        public List<CDSLAccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
