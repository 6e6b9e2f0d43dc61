
/*
 * Declares the expense and trade row types for an equity AGTS report. Expense rows hold a named
 * Amount per account, segment and bill type. Trade rows hold buy and sell figures per scrip with
 * its ISIN, each a nullable double.
 */
namespace Dravonix.Models.Reports.Trade
{
  public class EquityAGTSReportExpenseData
  {
    public string FirmID { get; set; }
    public string AccountID { get; set; }
    public string Segment { get; set; }
    public string BillType { get; set; }
    public string ExpenseName { get; set; }
    public double? Amount { get; set; }
  }

  public class EquityAGTSReportData
  {
    public string FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string AccountID { get; set; }
    public string Branch { get; set; }
    public string ScripCode { get; set; }
    public string ScripName { get; set; }
    public string ISIN { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyValue { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellValue { get; set; }
  }
}
