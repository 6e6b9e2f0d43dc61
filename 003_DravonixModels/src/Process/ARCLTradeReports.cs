/*
 * Holds one trade row with its identifiers, order details, brokerage settings and per-trade charge
 * columns, plus firm, exchange and segment codes. It has no base class, so FirmID is declared here
 * rather than inherited from OrionRequest. Only the five date members (TradDate, MaturityDate,
 * IssueDate, ModifiedTime, OrderDate) are nullable DateTime; every other column is a string.
 */
using System;

namespace Dravonix.Models.Process;

public class ARCLTradeReports
{
    public string TrdSlno { get; set; }
    public string FirmID { get; set; }
    public DateTime? TradDate { get; set; }
    public string TradeNo { get; set; }
    public string Tradests { get; set; }
    public string RepoType { get; set; }
    public string Symbol { get; set; }
    public DateTime? MaturityDate { get; set; }
    public DateTime? IssueDate { get; set; }
    public string SettType { get; set; }
    public string SecName { get; set; }
    public string BookType { get; set; }
    public string BookTypeName { get; set; }
    public string MktType { get; set; }
    public string UserID { get; set; }
    public string BranchInd { get; set; }
    public string BuySellInd { get; set; }
    /// <summary>
    /// Qty, TradeValue, the charge columns and the other amounts are strings, so they must be
    /// parsed before any arithmetic; compared as text, "100" sorts before "20".
    /// </summary>
    public string Qty { get; set; }
    public string TradeValue { get; set; }
    public string RepoRate { get; set; }
    public string ProClient { get; set; }
    public string UCIcode { get; set; }
    public string AccountID { get; set; }
    public string BOSlabID { get; set; }
    public string BOTradeBrok { get; set; }
    public string BOTRXType { get; set; }
    public string BOBrokPerShare { get; set; }
    public string BOBrokCalc { get; set; }
    public string BrokType { get; set; }
    public string ExchangeCode { get; set; }
    public string TRXCharges { get; set; }
    public string SEBICharges { get; set; }
    public string ExchangeCharges { get; set; }
    public string CLGCharges { get; set; }
    public string StampCharges { get; set; }
    public string STTCharges { get; set; }
    public string OtherCharges { get; set; }
    public string MinBrok { get; set; }
    public string CPID { get; set; }
    /// <summary>
    /// TradeTime and OrderTime are strings, separate from the nullable DateTime fields, so a full
    /// timestamp has to be built from two members.
    /// </summary>
    public string TradeTime { get; set; }
    public DateTime? ModifiedTime { get; set; }
    public string OrderNo { get; set; }
    public string OrderTime { get; set; }
    public DateTime? OrderDate { get; set; }
    public string BrokerID { get; set; }
    public string FinalTradeValue { get; set; }
    public string Interest { get; set; }
    public string SettlementValue { get; set; }
    public string CMCode { get; set; }
    public string TMCode { get; set; }
    public string TenureDay { get; set; }
    public string CTCLID { get; set; }
    public string ISIN { get; set; }
    public string CustType { get; set; }
    public string ExID { get; set; }
    public string SegID { get; set; }
    public string CCEX { get; set; }
}
