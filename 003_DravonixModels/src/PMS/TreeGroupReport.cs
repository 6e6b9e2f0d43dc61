/*
 * One summary row per account, with market value, realized, unrealized and today's figures,
 * dividend, balances and short- and long-term splits. All are nullable doubles, so a missing
 * figure stays null.
 */
namespace Dravonix.Models.PMS
{
    public class TreeGroupReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? MarketValue { get; set; }
        public double? Unrealized { get; set; }
        public double? Realized { get; set; }
        public double? Today { get; set; }
        public double? Dividend { get; set; }
        public double? National { get; set; }
        public double? Balance { get; set; }
        public double? BankBalance { get; set; }
        public double? RealizedShortTerm { get; set; }
        public double? RealizedLongTerm { get; set; }
        public double? UnrealizedShortTerm { get; set; }
        public double? UnrealizedLongTerm { get; set; }
    }
}
