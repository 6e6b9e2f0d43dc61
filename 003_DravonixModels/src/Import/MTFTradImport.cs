/*
 * Carries one trade row of an import with firm, account, scrip and settlement identifiers, and has
 * no logic.
 */
using System;

namespace Dravonix.Models.Import
{
    public class MTFTradImport
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string TradeNo { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Qty is the only numeric field and is a nullable double, so a missing quantity stays null
        /// instead of 0.
        /// </summary>
        public double ? Qty { get; set; }
        public string AccountID { get; set; }
        public string UCICode { get; set; }
        public string BOScrip { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string SettlementType { get; set; }

        public string FileType { get; set; }
    }
}
