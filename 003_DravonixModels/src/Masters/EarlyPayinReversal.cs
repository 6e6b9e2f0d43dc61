/*
 * Two plain types with no logic. EarlyPayinReversal holds one reversal row for an account's scrip
 * in a settlement, with the EPI quantity, the reversed quantity, the remaining balance, and the
 * target account and DP. EarlypayinReversalPara holds a separate parameter set (trade date, file
 * name, exchange, scrip and settlement details) whose fields overlap the row's.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EarlyPayinReversal
    {
        public string FirmID { get; set; }
        public string TokenNo { get; set; }
        public string TMCode { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string ISIN { get; set; }
        public string AccountID { get; set; }
        public double? EPIQty { get; set; }
        public double? ReversalQty { get; set; }
        /// <summary>
        /// BalanceEPIQty is stored, not derived, so nothing here keeps it in step with EPIQty and
        /// ReversalQty; each quantity is set on its own.
        /// </summary>
        public double? BalanceEPIQty { get; set; }
        public string TargetAccountID { get; set; }
        public string TargetDP { get; set; }
        public DateTime? UserDate { get; set; }
        public string CMCode { get; set; }
        public DateTime? TradeDate { get; set; }
        public string BOScrip { get; set; }
        public string ExchangeID { get; set; }
        public string UCICode { get; set; }
        public string UserID { get; set; }
    }
    /// <summary>
    /// Uses shorter names (Exchange, SettNo, SettType) than the row type's ExchangeID, SettlementNo
    /// and SettlementType, so copying between the two cannot rely on matching property names.
    /// </summary>
    public class EarlypayinReversalPara
    {
        public DateTime? TradeDate { get; set; }
        public string FileName { get; set; }
        public string Exchange { get; set; }
        public string ScripCode { get; set; }
        public string SettNo { get; set; }
        public string SettType { get; set; }
        public string SettLast { get; set; }


    }
}
