/*
 * One trade row: scrip, BSFlag, nullable quantity and price, trade and order identifiers,
 * derivative contract fields, and exchange and segment codes.
 */
using System;

namespace Dravonix.Models.Process;

public class CustodianTrade
{
    public string RowID { get; set; }
    public string FirmID { get; set; }
    public DateTime? TradeDate { get; set; }
    public string AccountID { get; set; }
    public string UCICode { get; set; }
    public string ScripCode { get; set; }
    public string ScripName { get; set; }
    public string BSFlag { get; set; }
    public double? Quantity { get; set; }
    public double? TradePrice { get; set; }
    public string TradeNo { get; set; }
    /// <summary>
    /// TradeTime and OrderTime are strings; only TradeDate and ExpiryDate are nullable DateTime.
    /// </summary>
    public string TradeTime { get; set; }
    public string OrderNo { get; set; }
    public string OrderTime { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public string Flag { get; set; }
    /// <summary>
    /// TradeSerialNo and CustToken are nullable decimals, so they compare numerically, unlike the
    /// string TradeNo and OrderNo.
    /// </summary>
    public decimal? TradeSerialNo { get; set; }
    public decimal? CustToken { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
}
