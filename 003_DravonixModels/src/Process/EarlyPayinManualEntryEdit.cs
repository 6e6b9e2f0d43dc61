/*
 * Carries one edited early pay-in entry identified by RowID. It holds the checker, exchange, trade
 * and exclusion dates, settlement, account and scrip, the traded quantity beside the early pay-in
 * quantity, and a reference and batch number.
 */
using System;

namespace Dravonix.Models.Process
{
    public class EarlyPayinManualEntryEdit
    {
        public string RowID { get; set; }
        public string Checker { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public DateTime? TradeDate { get; set; }
        public DateTime? ExcludDate { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BOScrip { get; set; }
        public string ScripName { get; set; }
        public double? Quantity { get; set; }
        public double? EPNQuantity { get; set; }
        public string RefrenceNo { get; set; }
        public double? BatchNo { get; set; }

    }
}
