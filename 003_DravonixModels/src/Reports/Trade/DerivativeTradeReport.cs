/*
 * Flat result row for a derivative trade report, carrying FromDate and ToDate alongside TradeDate
 * on every row. It holds open, buy, sell, net and close figures with their averages, then net P&L
 * and a set of charge amounts. Every numeric field is a nullable double and nothing is computed in
 * the class, so unset figures stay null rather than zero.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class DerivativeTradeReport
  {
    public string FirmID { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public DateTime? TradeDate { get; set; }
    public string AccountID { get; set; }
    public string AccountName { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string InstrumentType { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public double? OpenQuantity { get; set; }
    public double? OpenValue { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyAverage { get; set; }
    public double? BuyValue { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellAverage { get; set; }
    public double? SellValue { get; set; }
    public double? NetQuantity { get; set; }
    public double? NetAverage { get; set; }
    public double? NetValue { get; set; }
    public double? CloseQuantity { get; set; }
    public double? NetPL { get; set; }
    public double? Brokerage { get; set; }
    public double? StampDuty { get; set; }
    public double? Stt { get; set; }
    public double? TrxCharges { get; set; }
    public double? SebiCharges { get; set; }
    public double? Gst { get; set; }
    public double? OtherCarges { get; set; }
  }
}
