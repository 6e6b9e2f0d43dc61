/*
 * One equity ledger row per trade, with settlement and brokerage type, exchange, and separate buy
 * and sell quantities and values.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTransactionLedgerData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string BrokType { get; set; }
        public string Exchange { get; set; }
        /// <summary>
        /// Buy and sell are separate nullable columns rather than a side flag, so a row may carry a
        /// value in either one or both.
        /// </summary>
        public Double? BuyQuantity { get; set; }
        public Double? SellQuantity { get; set; }
        public Double? TradePrice { get; set; }
        public Double? NetRate { get; set; }
        public Double? BuyValue { get; set; }
        public Double? SellValue { get; set; }
    }
}
