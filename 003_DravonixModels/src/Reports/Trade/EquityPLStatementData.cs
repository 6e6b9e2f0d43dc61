/*
 * Shapes equity and derivative profit-and-loss and net-position reports, and the inputs for
 * long/short opening entries. Each report container groups account, branch, firm,
 * compliance-officer and message lists around position rows and expense rows.
 * DerivativeNetPositionReport and DerivativePLStatementReport hold the same members, listed in a
 * different order. Request types derive from DravonixRequest and carry optional dates and string
 * flags; EquityPLStatementRequest is the only one that sets defaults in its constructor.
 * Long/short input and opening rows both carry RowKey and ScripCode next to quantity and price.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    /// <summary>
    /// The lists are not initialised, so each stays null until filled; a report with no positions
    /// may hold null or an empty list, depending on who built it.
    /// </summary>
    public class EquityPLStatementReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<EquityPLStatementData> PositionData { get; set; }
        public List<EquityPLExpenseData> ExpenseData { get; set; }
        public List<BranchMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public class EquityPLStatementData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        /// <summary>
        /// Buy, sell and net figures are each stored as supplied; this row does not derive
        /// NetQuantity from BuyQuantity and SellQuantity, or an average rate from value over
        /// quantity.
        /// </summary>
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        public double? BuyAverageRate { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellValue { get; set; }
        public double? SellAverageRate { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
        public double? AverageRate { get; set; }
        public double? CloseRate { get; set; }
        /// <summary>
        /// MTM is a stored nullable double, not computed here from CloseRate and the net figures.
        /// </summary>
        public double? MTM { get; set; }
    }

    public class DerivativePLStatementData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        /// <summary>
        /// The BF quantity and value sit before the buy, sell and EXAS/EXASCL pairs, each stored
        /// independently with no derived totals in this class.
        /// </summary>
        public double? BFQuantity { get; set; }
        public double? BFValue { get; set; }
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        public double? BuyAverageRate { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellValue { get; set; }
        public double? SellAverageRate { get; set; }
        public double? EXASQuantity { get; set; }
        public double? EXASValue { get; set; }
        public double? EXASCLQuantity { get; set; }
        public double? EXASCLValue { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
        public double? AverageRate { get; set; }
        public double? CloseRate { get; set; }
        public double? MTM { get; set; }
        public double? BuyExposure { get; set; }
        public double? SellExposure { get; set; }
    }

    public class DerivativePLExpenseData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BillType { get; set; }
        public string ExpenseName { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// Each tax component (CGST, SGST, IGST, UGST) and GST are separate nullable fields; GST is
        /// not summed from the others here.
        /// </summary>
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        public double? GST { get; set; }
    }

    /// <summary>
    /// Holds the same seven lists as DerivativePLStatementReport; the two stay separate types, so
    /// either can change without affecting the other.
    /// </summary>
    public class DerivativeNetPositionReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<DerivativePLExpenseData> ExpenseData { get; set; }
        public List<DerivativePLStatementData> PositionData { get; set; }
        public List<BranchMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public class DerivativePLStatementReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<DerivativePLStatementData> PositionData { get; set; }
        public List<DerivativePLExpenseData> ExpenseData { get; set; }
        public List<BranchMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public class DerivativeNetPositionRequest : DravonixRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// IgnoreZeroPosition and QtyInLot are strings, not bools, so unset is null and this type
        /// accepts any text for them.
        /// </summary>
        public string IgnoreZeroPosition { get; set; }
        public string QtyInLot { get; set; }
        public string UserID { get; set; }
        public string CTCLID { get; set; }
    }

    public class EquityPLStatementRequest : DravonixRequest
    {
        /// <summary>
        /// Sets three defaults before any object initializer runs. A caller that assigns JDFlag,
        /// ReportSelection or ReportType overrides them, and one that leaves them alone sends "A",
        /// "CLIENT_SCRIP" and "CLIENT". Any later set, null included, replaces the default.
        /// </summary>
        public EquityPLStatementRequest()
        {
            JDFlag = "A";
            ReportSelection = "CLIENT_SCRIP";
            ReportType = "CLIENT";
        }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ScripCode { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string JDFlag { get; set; }
        public string ReportSelection { get; set; }
        public string ReportType { get; set; }
        public string MarketType { get; set; }
        public string IgnoreZeroPos { get; set; }
        public string UserID { get; set; }
        public string CTCLID { get; set; }
        public string SettlementWise { get; set; }
        public string PhysicalOnly { get; set; }
    }

    public class DerivativePLStatementRequest : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// StrikePrice and ExpiryDate are nullable, so a request can leave the contract fields
        /// unset.
        /// </summary>
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string QtyInLot { get; set; }
        public string CTCLID { get; set; }
        /// <summary>
        /// ExcludeBF, ExpiryFlag and the flags after them are plain strings; unlike
        /// EquityPLStatementRequest, this type sets no defaults for them.
        /// </summary>
        public string ExcludeBF { get; set; }
        public string ExpiryFlag { get; set; }
        public string UserID { get; set; }
        public string CustodianFlag { get; set; }
        public string OnMarketRate { get; set; }
        public string OptionBFRequired { get; set; }
    }

    public class LongShortInput
    {
        public string Code { get; set; }
        public string ScripCode { get; set; }
        public DateTime? BuyDate { get; set; }
        public double? Qty { get; set; }
        public double? TradePrice { get; set; }
        public string RowKey { get; set; }
        /// <summary>
        /// Delete is a string, not a bool, so this type neither limits its values nor gives it a
        /// default.
        /// </summary>
        public string Delete { get; set; }
        public string RefNo { get; set; }
    }

    public class LongShortOpening
    {
        public string RowKey { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        /// <summary>
        /// TradeDate is a non-nullable DateTime, unlike every other date in these models, so an
        /// unset row holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime TradeDate { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Qty and TradePrice stay nullable even though TradeDate is not, so a row can have a date
        /// but no quantity or price.
        /// </summary>
        public double? Qty { get; set; }
        public double? TradePrice { get; set; }
    }
}
