/*
 * Flat row for an equity net position, carrying account, scrip and settlement fields with buy,
 * sell and net figures. NetQuantity, the rates and Amount are plain stored values; the class
 * derives none of them from the buy and sell fields.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
  public class DashBoardEquityNetPosition
  {
    public string FirmID { get; set; }
    public string AccountID { get; set; }
    public string AccountName { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string ScripCode { get; set; }
    public string SecurityName { get; set; }
    public DateTime? TradeDate { get; set; }
    public string SettlementNo { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyValue { get; set; }
    public double? BuyRate { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellValue { get; set; }
    public double? SellRate { get; set; }
    public double? NetQuantity { get; set; }
    public double? NetRate { get; set; }
    public double? Amount { get; set; }
  }
}
