/*
 * Flat row for a short cash collateral report, pairing per-scrip margin figures with the clear
 * balance, pledged cash, total collateral, interest amount and rate, plus a SlabID string.
 */
namespace Dravonix.Models.Reports.Trade
{
  public class ShortCashColletralReport
  {
    public string AccountID { get; set; }
    public string AccountName { get; set; }
    public string ScripCode { get; set; }
    public string ISIN { get; set; }
    public string ScripName { get; set; }
    public double? Margin { get; set; }
    public double? MarginPer { get; set; }
    public double? MinCashMargin { get; set; }
    public double? ClearBalance { get; set; }
    public double? PledgeCash { get; set; }
    public double? FundedPercetage { get; set; }
    public double? TotalCashCollat { get; set; }
    public double? InteresAmt { get; set; }
    public double? InterestPer { get; set; }
    public double? Amount { get; set; }
    public string SlabID { get; set; }
  }
}
