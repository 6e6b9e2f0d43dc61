/*
 * Holds one row keyed by firm, exchange, segment, trade date and trade number, with contract
 * fields (instrument, symbol, expiry, strike, option type) and RequestQTY alongside AcceptQTY.
 * OrionRequest is imported but not used as a base, so FirmID is declared here. FileType,
 * MemberType and RowID are strings.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class CommodityExAsEntry
{
    public string FirmID { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? TradeDate { get; set; }
    public string TradeNo { get; set; }
    public string BuySellIND { get; set; }
    public string EXASFlag { get; set; }
    public string CMID { get; set; }
    public string TMID { get; set; }
    public string ProCl { get; set; }
    public string UCICode { get; set; }
    public string AccountID { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public double? RequestQTY { get; set; }
    /// <summary>
    /// RejectedType, RejectedReason and MarketType are nullable doubles, so any code that arrives
    /// as text must be parsed to a number before it is bound.
    /// </summary>
    public double? RejectedType { get; set; }
    public double? RejectedReason { get; set; }
    public double? AcceptQTY { get; set; }
    public double? MarketType { get; set; }
    public double? GeneralMultiplier { get; set; }
    public double? PriceMultiplier { get; set; }
    public string Remark { get; set; }
    public DateTime? FutureExpiry { get; set; }
    public double? UnderLying { get; set; }
    public double? TradePrice { get; set; }
    public string FileType { get; set; }
    public string MemberType { get; set; }
    public string RowID { get; set; }
}
