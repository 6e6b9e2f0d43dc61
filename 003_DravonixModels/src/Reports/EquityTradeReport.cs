/*
 * Holds one account's equity trade line for a trade date and settlement. It carries quantities and
 * values, each charge in its own field, NETPL and the average rates, plus branch, zone and region
 * identifiers for grouping. It is data only; no property derives NETPL or the averages from the
 * other fields.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class EquityTradeReport
    {
        
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string Exchange { get; set; }

        public DateTime? TradeDate { get; set; }

        public string SettNo { get; set; }

        public string SecurityName { get; set; }

        public string ScripCode { get; set; }

        public string ISIN { get; set; }

        /// <summary>
        /// This string property is separate from the numeric SEBICharges further down. The two
        /// names differ by one letter, so check which one a mapping or binder targets before
        /// changing either.
        /// </summary>
        public string SEBIChanges { get; set; }

        public double? BuyQuantity { get; set; }

        public double? BuyValue { get; set; }

        public double? SellQuantity { get; set; }

        public double? SellValue { get; set; }

        public double? NetQuantity { get; set; }

        public double? NetValue { get; set; }

        public double? Brokerage { get; set; }

        public double? GST { get; set; }

        public double? TransactionCharges { get; set; }

        public double? SEBICharges { get; set; }

        public double? StampDuty { get; set; }

        public double? STT { get; set; }

        public double? OtherCharges { get; set; }

        public double? NETPL { get; set; }

        public double? BuyAvg { get; set; }

        public double? SellAvg { get; set; }

        public double? AvgRate { get; set; }

        public string BranchID { get; set; }

        public string BranchName { get; set; }

        public string ZoneID { get; set; }

        public string RegionID { get; set; }
    }
}
