/*
 * Data-only models for compliance work. Row types carry per-client and per-firm balances, margins,
 * charges and holdings. Request types derive from OrionRequest and add the dates, flags and
 * options a calculation or report takes. No type has logic, so every field starts as null and
 * stays null until a caller or mapper sets it. Some requests wrap lists of row types, and
 * FundAndSecuritiesReport pairs summary rows with detail rows. Amounts are double in most types
 * but decimal in UpDownStreamDetail and AccountSettlementData.
 */
using System;
using System.Runtime.CompilerServices;

namespace Dravonix.Models.Complience
{
    /// <summary>
    /// FirmID is a nullable double here, while most other types in this namespace keep FirmID as a
    /// string. Comparing or joining these rows with those types therefore needs a conversion.
    /// </summary>
    public class ClientInhanceSupervision
    {
        public double? FirmID { get; set; }
        public string RecordType { get; set; }
        public string AccountType { get; set; }
        public DateTime? TrxnDate { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// Each amount is nullable, so an unset amount is null rather than zero. C# lifted
        /// arithmetic returns null if any operand is null, so 100.0 + null gives null. Totals over
        /// these fields must coalesce first, as in Balance ?? 0.
        /// </summary>
        public double? Balance { get; set; }
        public double? ClearBal { get; set; }
        public double? BG { get; set; }
        public double? FDR { get; set; }
        public double? GSec { get; set; }
        public double? GiltFund { get; set; }
        public string PanNo { get; set; }
        public string SegIndicator { get; set; }
        public DateTime? LastSettDate { get; set; }
        public double? PeakBalance { get; set; }
        public double? MCXBalance { get; set; }
        public double? NCDEXBalance { get; set; }
        public double? ICEXBalance { get; set; }
        public double? PoolHoldingMargin { get; set; }
        public double? UnclearChequeBal { get; set; }
        public double? CommodityValue { get; set; }
        public double? EPNCredit { get; set; }
        public double? Margin { get; set; }
        public double? MarginCreditor { get; set; }
        public string ProductID { get; set; }
        public double? RepledgeBal { get; set; }
        public string ClientName { get; set; }
        public double? MTFCashBal { get; set; }
        public string UnclaimFlag { get; set; }
        public string UnclaimBank { get; set; }
    }

    /// <summary>
    /// Inherits every member of OrionRequest in addition to the margin and security fields declared
    /// here.
    /// </summary>
    public class CapitalMarginReport : OrionRequest
    {
        public DateTime? MarginDate { get; set; }
        public string AccountName { get; set; }
        public string BOScrip { get; set; }
        public string SettlementNo { get; set; }
        public double? Margin { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
    }

    /// <summary>
    /// One row per firm, financial date, segment, settlement type and account type, holding pay-in
    /// and pay-out obligations and a set of charge amounts. NetPayin is a stored field of its own
    /// and is not computed from the charges by this type.
    /// </summary>
    public class DownStream
    {
        public string FirmID { get; set; }
        public DateTime? FinancialDate { get; set; }
        public string SegmentID { get; set; }
        public string SettlementType { get; set; }
        public string AccountType { get; set; }
        public double? PayinObl { get; set; }
        public double? PayoutObl { get; set; }
        public double? DebitPayinObli { get; set; }
        public double? ClientRequest { get; set; }
        public double? Brokerage { get; set; }
        public double? TrxCharge { get; set; }
        public double? STTCharge { get; set; }
        public double? StampCharge { get; set; }
        public double? ExchangeCharge { get; set; }
        public double? ClgCharge { get; set; }
        public double? SEBICharge { get; set; }
        public double? IPFCharge { get; set; }
        public double? DemCharge { get; set; }
        public double? GSTCharge { get; set; }
        public double? DPCCharge { get; set; }
        public double? ALCharges { get; set; }
        public double? PenaltyCharge { get; set; }
        public double? RMSCharge { get; set; }
        public double? SaleVoucher { get; set; }
        public double? DPTrf { get; set; }
        public double? NetPayin { get; set; }
    }

    /// <summary>
    /// Retained-cash row keyed by segment, account, UCC and PAN. ReasonCode is free text, and no
    /// set of allowed values is enforced here.
    /// </summary>
    public class SegrigationFundRetain
    {
        public string FirmID { get; set; }
        public string RowDetail { get; set; }
        public DateTime? EDate { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string UCCCode { get; set; }
        public string ClientPAN { get; set; }
        public double? CashRetainTM { get; set; }
        public double? Amount { get; set; }
        public string ReasonCode { get; set; }
    }

    /// <summary>
    /// Places an account by branch, sub-branch and family. UntracedFlag accepts any string because
    /// nothing here restricts it.
    /// </summary>
    public class UnTracedClient
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public string SubBranchID { get; set; }
        public string FamilyID { get; set; }
        public string Name { get; set; }
        public string UntracedFlag { get; set; }
        public double? Balance { get; set; }
    }

    /// <summary>
    /// Loss figure per account for one margin date, exchange and segment. A null MTMLoss means no
    /// value was supplied, which is not the same as a zero loss.
    /// </summary>
    public class M2MLossReportDetail
    {
        public string FirmID { get; set; }
        public DateTime? MarginDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? MTMLoss { get; set; }
    }

    /// <summary>
    /// One penalty charge for an account, tied to a bill number. FADate and VoucherDate are
    /// separate nullable dates, and either may be null on its own.
    /// </summary>
    public class PenaltyEmailChargesData
    {
        public string FirmID { get; set; }
        public DateTime? FADate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? Amount { get; set; }
        public string BillNo { get; set; }
        public string Flag { get; set; }
        public DateTime? VoucherDate { get; set; }
    }

    public class PenaltyEmailChargesRequest : OrionRequest
    {
        /// <summary>
        /// The list starts as null, not empty, so code that iterates it must assign it or
        /// null-check it first.
        /// </summary>
        public System.Collections.Generic.List<PenaltyEmailChargesData> data { get; set; }
    }

    /// <summary>
    /// Per-account, per-segment row for one margin date. It carries cash, collateral, short/excess
    /// and allocated amounts plus the CMID, TMID and BatchNo identifiers. Segment and SegmentID are
    /// separate strings, and nothing here keeps them consistent.
    /// </summary>
    public class NMASSClientLevel
    {
        public string FirmID { get; set; }
        public System.DateTime? MarginDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string UCICode { get; set; }
        public string Segment { get; set; }
        public double? Margin { get; set; }
        public double? CMCCCash { get; set; }
        public double? CashRetainWithTM { get; set; }
        public double? CMCCColletral { get; set; }
        public double? ShortExcess { get; set; }
        public double? AllocateAmount { get; set; }
        public string ProductID { get; set; }
        public string SegmentID { get; set; }
        public string ClearingFlag { get; set; }
        public string CMID { get; set; }
        public string TMID { get; set; }
        public string BatchNo { get; set; }
        public string UpDownFlag { get; set; }
    }

    /// <summary>
    /// Wide per-account row mixing dates, day counts and balances with bank and contact details.
    /// SettlementDays and NonTradedDays are doubles, so a whole-day count arrives as a value such
    /// as 45.0. RequestGenrated is a string flag rather than a bool.
    /// </summary>
    public class NonTradeClientDetails
    {
        public string Flag { get; set; }
        public string FirmID { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string TransactionType { get; set; }
        public string RecordType { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AccountStatus { get; set; }
        public string Branch { get; set; }
        public DateTime? ReportDate { get; set; }
        public DateTime? LastSettlementDate { get; set; }
        public DateTime? LastTradeDate { get; set; }
        public double? SettlementDays { get; set; }
        public double? NonTradedDays { get; set; }
        public double? SettlementRetainAmount { get; set; }
        public DateTime? FirstReceiptDate { get; set; }
        public double? UnreconcileReceipt { get; set; }
        public double? FinancialBalance { get; set; }
        public double? FutureTradeObligation { get; set; }
        public double? FinalBalance { get; set; }
        public string IFSC { get; set; }
        public string BankAccountNo { get; set; }
        public string UntracedFlag { get; set; }
        public double? FDRAmount { get; set; }
        public double? BMCAmount { get; set; }
        public string BankName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? FinZeroDate { get; set; }
        public string RequestGenrated { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
    }

    /// <summary>
    /// Minimal payment line per account, exchange and segment, used as the element type of
    /// NonTradedEmailRequest.ClientList.
    /// </summary>
    public class NonTradedPaymentVoucher
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public double? Balance { get; set; }
        public string BankCode { get; set; }
    }

    /// <summary>
    /// A request type that also carries register-row fields. The quantities are nullable doubles,
    /// so a missing DebitQTY is null rather than 0, and fractional quantities can be stored.
    /// </summary>
    public class RegisterOfSecuritiesExchange : OrionRequest
    {
        public DateTime? TransactionDate { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string Exchange { get; set; }
        public string SegmentType { get; set; }
        public string UCC { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string PANNo { get; set; }
        public string MemberDematAccNo9A { get; set; }
        public string MemberDematAccNo9B { get; set; }
        public string CounterAccountNo10A { get; set; }
        public string CounterAccountNo10B { get; set; }
        public string SettlementNo { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? DebitQTY { get; set; }
        public double? CreditQTY { get; set; }
        public double? BalanceQTY { get; set; }
        public double? PledgeUnpledgeQTY { get; set; }
        public string TrfRefNo { get; set; }
        public string POAFlag { get; set; }
        public string TransactionType { get; set; }
        public string Purpose { get; set; }
    }

    public class NonTradedEmailRequest : OrionRequest
    {
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// PaymentDate applies to the whole request, while each voucher in the list keeps its own
        /// FDate and VDate. The list starts as null.
        /// </summary>
        public System.Collections.Generic.List<NonTradedPaymentVoucher> ClientList { get; set; }
    }

    /// <summary>
    /// Amount and WithdrawalAmount are decimal? here, while DownStream uses double?. C# has no
    /// implicit conversion between decimal and double, so moving a value across needs an explicit
    /// cast such as (double?)detail.Amount.
    /// </summary>
    public class UpDownStreamDetail
    {
        public string FirmID { get; set; }
        public string RowID { get; set; }
        public string RecordType { get; set; }
        public string RecordID { get; set; }
        public string AccountID { get; set; }
        public string RecordDescription { get; set; }
        public DateTime? FADate { get; set; }
        public decimal? Amount { get; set; }
        public string ReverseCode { get; set; }
        public string ReverseCategory { get; set; }
        public decimal? WithdrawalAmount { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string SettlementType { get; set; }
    }

    /// <summary>
    /// Three strings only: firm, account and a remark.
    /// </summary>
    public class ClientReactiveData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// IgnoreMargin and ReportToBeProcess are strings rather than bools or enums, so any text is
    /// accepted. Nothing here checks that FromDate is not later than ToDate.
    /// </summary>
    public class ClientBankBalanceCalculateRequest : OrionRequest
    {
        public string IgnoreMargin { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportToBeProcess { get; set; }
    }

    public class ClientBankBalance
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AccountType { get; set; }
        public DateTime? LastSettlementDate { get; set; }
        /// <summary>
        /// Six fixed slots, Day1 through Day6, instead of a collection, so a seventh day has no
        /// field to go in. Each slot is null until set.
        /// </summary>
        public double? Day1 { get; set; }
        public double? Day2 { get; set; }
        public double? Day3 { get; set; }
        public double? Day4 { get; set; }
        public double? Day5 { get; set; }
        public double? Day6 { get; set; }
    }

    /// <summary>
    /// Holds both Status and OldStatus alongside ChangeDate, so one row carries the values before
    /// and after a single change.
    /// </summary>
    public class ClientStatus
    {
        public string FirmID { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string PanNo { get; set; }
        public string Status { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string Segment { get; set; }
        public System.DateTime? ChangeDate { get; set; }
        public string Remark { get; set; }
        public string OldStatus { get; set; }
    }

    public class FundingDisclosureReportRequest : OrionRequest
    {
        /// <summary>
        /// MonthYear is a plain string with no format enforced here, so differently written forms
        /// of the same month are all accepted.
        /// </summary>
        public string MonthYear { get; set; }
        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as the DateTime? used elsewhere
        /// in this namespace; only the spelling differs.
        /// </summary>
        public System.Nullable<System.DateTime> FinancialDate { get; set; }
    }

    public class FundingDisclosureCalculateRequest : OrionRequest
    {
        public string MonthYear { get; set; }
        public System.Nullable<double> Amount { get; set; }
    }

    public class AccountSettlementReportRequest : OrionRequest
    {
        public DateTime? SettlementDate { get; set; }
        /// <summary>
        /// Filter and UnsentFlag are strings held exactly as given.
        /// </summary>
        public string Filter { get; set; }
        public string UnsentFlag { get; set; }
    }

    public class AccountSettlementCalculateRequest : OrionRequest
    {
        public DateTime? SettlementDate { get; set; }
        /// <summary>
        /// The percentage and the day counts are nullable doubles, where null means not supplied,
        /// which is distinct from 0.
        /// </summary>
        public double? AdnlMgnPer { get; set; }
        public double? AdvDays { get; set; }
        public double? NonTradedAdvDays { get; set; }
        public DateTime? PaymentDate { get; set; }
        public double? CommodityClientDays { get; set; }
        public string SettlementType { get; set; }
    }

    /// <summary>
    /// Groups summary rows with detail rows, and both lists start as null. The two row types share
    /// FirmID, AccountID, UCC and ReportDate, the only fields through which a detail row can be
    /// tied to its summary row.
    /// </summary>
    public class FundAndSecuritiesReport
    {
        public System.Collections.Generic.List<FundAndSecuritiesSummary> Summary { get; set; }
        public System.Collections.Generic.List<FundAndSecuritiesDetail> Detail { get; set; }
    }

    /// <summary>
    /// Mixes monthly totals with per-account fields such as AccountID, TradeDate, RateDate,
    /// RetainAmount and Eligible in one type. Nullable&lt;double&gt; is identical to double?.
    /// </summary>
    public class FundingDisclosure
    {
        public string FirmID { get; set; }
        public string MonthYear { get; set; }
        public Nullable<DateTime> FinancialDate { get; set; }
        public Nullable<double> MarginObligation { get; set; }
        public Nullable<double> SettlementObligation { get; set; }
        public Nullable<double> TotalFund { get; set; }
        public Nullable<double> TotalSecurity { get; set; }
        public Nullable<double> TotalDeposit { get; set; }
        public Nullable<double> MarginFunding { get; set; }
        public Nullable<double> SettlementFunding { get; set; }
        public Nullable<DateTime> TradeDate { get; set; }
        public string AccountID { get; set; }
        public Nullable<DateTime> RateDate { get; set; }
        public Nullable<double> RetainAmount { get; set; }
        public string Eligible { get; set; }
        public Nullable<double> TotalFinding { get; set; }
    }

    /// <summary>
    /// Every export option is a string, including ExportInNewFormat, which a caller therefore sets
    /// as text rather than as a bool.
    /// </summary>
    public class SEBIHoldingCalculateRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExportFor { get; set; }
        public string BatchNo { get; set; }
        public string ExchangeFormat { get; set; }
        public string ExportInNewFormat { get; set; }
        public string Exchange { get; set; }
    }

    public class EnhancedDepositCalculateRequest : OrionRequest
    {
        /// <summary>
        /// The only field added to whatever OrionRequest holds.
        /// </summary>
        public DateTime? EnhancedDate { get; set; }
    }

    public class EnhancedFundDetailReport
    {
        public string FirmID { get; set; }
        public DateTime? EnhancedDate { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public double? Balance { get; set; }
    }

    /// <summary>
    /// One row per firm and EnhancedDate. All ten amount fields are nullable doubles and default to
    /// null.
    /// </summary>
    public class EnhancedFundReport
    {
        public string FirmID { get; set; }
        public DateTime? EnhancedDate { get; set; }
        public double? A { get; set; }
        public double? B { get; set; }
        public double? C { get; set; }
        public double? D { get; set; }
        public double? E { get; set; }
        public double? F { get; set; }
        public double? P { get; set; }
        public double? MG { get; set; }
        public double? MF { get; set; }
        public double? MC { get; set; }
    }

    public class FundAndSecuritiesCalculateRequest : OrionRequest
    {
        public DateTime? ReportDate { get; set; }
        public string IgnoreMargin { get; set; }
    }

    /// <summary>
    /// Value, Haircut and PledgeValue are stored fields that are not computed from Quantity, Rate
    /// or HaircutPer, so they hold whatever the producer set.
    /// </summary>
    public class FundAndSecuritiesDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string UCC { get; set; }
        public DateTime? ReportDate { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Quantity { get; set; }
        public double? PledgeQuantity { get; set; }
        public double? Rate { get; set; }
        public double? HaircutPer { get; set; }
        public double? Value { get; set; }
        public double? Haircut { get; set; }
        public double? PledgeValue { get; set; }
    }

    public class FundAndSecuritiesSummary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string PAN { get; set; }
        public DateTime? ReportDate { get; set; }
        public string Exchange { get; set; }
        public double? ExchangeFinancialBalance { get; set; }
        public double? FinancialBalance { get; set; }
        public string UCC { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// The counts are doubles, so a count arrives as a whole-number double such as 12.0 and
        /// must be converted before use as an int.
        /// </summary>
        public double? ISINCount { get; set; }
        public double? TotalQty { get; set; }
        public double? PledgeISINCount { get; set; }
        public double? TotalPledgeQty { get; set; }
        public double? PledgeFundRaised { get; set; }
        public DateTime? LastSettoffDate { get; set; }
    }

    public class SEBIHoldingDetail
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public DateTime? HoldingDate { get; set; }
        public string MemberCode { get; set; }
        public string CCID { get; set; }
        public string CMPANNo { get; set; }
        public string MemberDPID { get; set; }
        public string MemberClientID { get; set; }
        public string MemberAccountTitle { get; set; }
        public string MemberAccountType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string UCCCode { get; set; }
        public string PANNo { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string Series { get; set; }
        public double? HoldingFree { get; set; }
        public double? AllocateFree { get; set; }
        public double? ExportFree { get; set; }
        public double? HoldingPledge { get; set; }
        public double? AllocatePledge { get; set; }
        public double? HoldingTotal { get; set; }
        public double? AllocateTotal { get; set; }
        /// <summary>
        /// Difference is stored like the holding and allocate amounts beside it, and this type does
        /// not derive it from them.
        /// </summary>
        public double? Difference { get; set; }
        public string NRIFlag { get; set; }
        public string Sector { get; set; }
    }

    /// <summary>
    /// One row per exchange, segment, transaction type, enhanced date and record type.
    /// SegregationRequired is a string flag, and every amount is a nullable double.
    /// </summary>
    public class EnhancedDeposit
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TransactionType { get; set; }
        public DateTime? EnhancedDate { get; set; }
        public string RecordType { get; set; }
        public double? Cash { get; set; }
        public double? FundedBG { get; set; }
        public double? NonFundedBG { get; set; }
        public double? FDR { get; set; }
        public double? ProColletral { get; set; }
        public double? FreeColletral { get; set; }
        public double? ProCash { get; set; }
        public double? ProBG { get; set; }
        public double? ProFDR { get; set; }
        public string SegregationRequired { get; set; }
        public double? ProClient { get; set; }
        public double? ClientCash { get; set; }
        public double? ClientFund { get; set; }
        public double? ClientFD { get; set; }
        public double? ClientTotal { get; set; }
        public double? FreeCC01OrCC02 { get; set; }
        public double? FreeMG01OrMG11 { get; set; }
        public double? TotalFreeColl { get; set; }
    }

    /// <summary>
    /// All amounts are decimal? rather than the double? used by most types here, so values copied
    /// from DownStream or NonTradeClientDetails need an explicit cast. FinancialBalance and
    /// CashFinancialBalance are separate fields, and the per-exchange margins from CAPMargin to
    /// BSEComMargin sit beside the overall Margin. None of them is computed in this type.
    /// </summary>
    public class AccountSettlementData
    {
        public string FirmID { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string RecordType { get; set; }
        public DateTime? SettlementDate { get; set; }
        public DateTime? TDate { get; set; }
        public DateTime? TMinus1Date { get; set; }
        public decimal? AdnlMarginPer { get; set; }
        public decimal? FinancialBalance { get; set; }
        public decimal? FundPayinT { get; set; }
        public decimal? FindPayinT1 { get; set; }
        public decimal? Margin { get; set; }
        public decimal? AdnlMargin { get; set; }
        public decimal? MarginPledge { get; set; }
        public decimal? Holding { get; set; }
        public decimal? SecurityPayinT { get; set; }
        public decimal? SecurityPayinT1 { get; set; }
        public decimal? TurnoverT { get; set; }
        public string UpdateFlag { get; set; }
        public decimal? CashFinancialBalance { get; set; }
        public decimal? FinalNet { get; set; }
        public decimal? FundRelease { get; set; }
        public decimal? ShareRelease { get; set; }
        public DateTime? PreviousSettlementDate { get; set; }
        public DateTime? LastTradeDate { get; set; }
        public decimal? TotalISIN { get; set; }
        public decimal? ZeroISIN { get; set; }
        public decimal? TotalDays { get; set; }
        public string NonTradedFlag { get; set; }
        public decimal? UnRecoChqPmt { get; set; }
        public decimal? NonTradeDays { get; set; }
        public decimal? BMCAmount { get; set; }
        public decimal? FDRAmount { get; set; }
        public string UntracedFlag { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string BankAcNo { get; set; }
        public string IFSC { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public decimal? CashMarginReq { get; set; }
        public decimal? CashMgnDeposit { get; set; }
        public decimal? MtfBalance { get; set; }
        public string PAN { get; set; }
        public decimal? CAPMargin { get; set; }
        public decimal? FNOMargin { get; set; }
        public decimal? CURMargin { get; set; }
        public decimal? MCXMargin { get; set; }
        public decimal? NCDXMargin { get; set; }
        public decimal? NSEComMargin { get; set; }
        public decimal? BSEComMargin { get; set; }
        public string ExchangeUCC { get; set; }
    }
}
