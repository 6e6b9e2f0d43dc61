/*
 * Groups two result sets for one report. Exchange rows describe each account's position in a
 * security across the day: BOD, day buy, day sell and EOD quantities, prices and values, then
 * margin, maintenance and funded figures. Collatral rows describe pledged securities with
 * quantity, close rate, haircut and value. The container only holds the two lists, which are not
 * linked by any key, so a consumer must pair rows itself, for example by AccountID and ScripCode.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class MTFAllocationReport
    {
        /// <summary>
        /// Both lists are null until assigned. Code that enumerates them must check for null rather
        /// than expect an empty list.
        /// </summary>
        public List<MTFAllocationExchange> Exchange { get; set; }

        public List<MTFAllocationCollatral> Collatral { get; set; }
    }

    public class MTFAllocationExchange
    {
        public string FirmID { get; set; }

        public DateTime? TradeDate { get; set; }

        public string AccountID { get; set; }

        public string Name { get; set; }

        public string PAN { get; set; }

        public string ScripCode { get; set; }

        public string SecurityName { get; set; }

        public string Symbol { get; set; }

        public string Series { get; set; }

        public double? BODQuantity { get; set; }

        public double? BODPrice { get; set; }

        public double? BODValue { get; set; }

        public double? DayBuyQuantity { get; set; }

        public double? DayBuyPrice { get; set; }

        public double? DayBuyValue { get; set; }

        public double? DaySellQuantity { get; set; }

        public double? DaySellPrice { get; set; }

        public double? DaySellValue { get; set; }

        public double? EODQuantity { get; set; }

        public double? EODPrice { get; set; }

        public double? EODValue { get; set; }

        public string ClientCategory { get; set; }

        public double? AdjustedQuantity { get; set; }

        public double? AdjustedValue { get; set; }

        public double? VARPercent { get; set; }

        public double? ELM { get; set; }

        public double? Margin { get; set; }

        public double? CloseRate { get; set; }

        public double? MaintinanceQty { get; set; }

        public double? MaintinanceAmt { get; set; }

        public double? NetFundedQty { get; set; }

        public double? NetFundedAmt { get; set; }

        public double? ExposureQty { get; set; }
    }

    public class MTFAllocationCollatral
    {
        public string FirmID { get; set; }

        public DateTime? TradeDate { get; set; }

        public string AccountID { get; set; }

        public string Name { get; set; }

        public string PAN { get; set; }

        public string ScripCode { get; set; }

        public string SecurityName { get; set; }

        public string Symbol { get; set; }

        public string Series { get; set; }

        public double? CollateralQty { get; set; }

        public double? CloseRate { get; set; }

        public double? Haircut { get; set; }

        /// <summary>
        /// CollateralValue is stored, not computed from CollateralQty, CloseRate and Haircut, so it
        /// can disagree with them if the source does.
        /// </summary>
        public double? CollateralValue { get; set; }
    }
}
