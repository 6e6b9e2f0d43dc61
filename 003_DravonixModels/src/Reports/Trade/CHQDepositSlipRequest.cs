/*
 * Defines three types: a request that takes a single nullable as-on date, a report container of
 * master, expense, position and message lists, and a flat trade confirmation row with identifiers,
 * times kept as strings and nullable amounts. The report reuses the DerivativePLExpenseData and
 * DerivativePLStatementData row types rather than declaring its own. None of the three classes
 * references another, and none initializes its properties, so every list and field starts as null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class CHQDepositSlipRequest : DravonixRequest
  {
    public DateTime? AsOnDate { get; set; }
  }

  /// <summary>
  /// Every list here starts null; code that renders the slip must treat a null list like an empty
  /// one, or enumeration will throw.
  /// </summary>
  public class CHQDepositSlipReport
  {
    public List<AccountMasterReport> AccountMaster { get; set; }
    public List<DerivativePLExpenseData> ExpenseData { get; set; }
    public List<DerivativePLStatementData> PositionData { get; set; }
    public List<BranchMasterReport> BranchMaster { get; set; }
    public List<FirmMasterReport> FirmMaster { get; set; }
    public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
    public List<ReportMessage> Message { get; set; }
  }

  public class GlobalTradeConfirmation
  {
    public string FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public DateTime? TradeDate { get; set; }
    public string AccountID { get; set; }
    public string AccountName { get; set; }
    public string UCICode { get; set; }
    public string ScripCode { get; set; }
    public string ScripName { get; set; }
    public string Symbol { get; set; }
    public string Series { get; set; }
    public string BSESymbol { get; set; }
    public string UserID { get; set; }
    public string TradeNo { get; set; }
    /// <summary>
    /// TradeTime, OrderTime and ModifyTime are strings, not DateTime, so their format is whatever
    /// the producer writes and no parsing happens in this class.
    /// </summary>
    public string TradeTime { get; set; }
    public string OrderNo { get; set; }
    public string OrderTime { get; set; }
    public string BuySellFlag { get; set; }
    /// <summary>
    /// Quantity, price and value fields are nullable doubles, so a missing figure stays null
    /// instead of reading as zero.
    /// </summary>
    public double? Quantity { get; set; }
    public double? TradePrice { get; set; }
    public string CTCLID { get; set; }
    public double? TradeBrokerage { get; set; }
    public double? PerShareBrokerage { get; set; }
    public string TradeSettlementNo { get; set; }
    public string DelvSettlementNo { get; set; }
    public string SettlementType { get; set; }
    public string ClearingExchange { get; set; }
    public string Branch { get; set; }
    public string InstType { get; set; }
    public string BookType { get; set; }
    public string MarketType { get; set; }
    public string TMCode { get; set; }
    public string ModifyTime { get; set; }
    public string ScripGroup { get; set; }
    public string ActPsvFlag { get; set; }
    public string CustodianType { get; set; }
    public string ISIN { get; set; }
    public string Remark { get; set; }
    public string OptionType { get; set; }
    public string Zone { get; set; }
    public string SubBranch { get; set; }
    public string Region { get; set; }
    public string Family { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? BuyValue { get; set; }
    public double? SellValue { get; set; }
    public string BrokType { get; set; }
    public double? Brokerage { get; set; }
    public double? StrikePrice { get; set; }
    public double? MarketLot { get; set; }
    public double? MarketRate { get; set; }
    public double? NetRate { get; set; }
    public double? Amount { get; set; }
  }
}
