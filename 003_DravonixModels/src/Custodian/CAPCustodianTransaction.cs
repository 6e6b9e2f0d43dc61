/*
 * Holds one cash-segment trade row for a client account as a plain settable record. It covers the
 * account and scrip identity, the trade itself, every charge with its tax split, settlement
 * references and the net figures. No member computes or checks anything, so totals such as
 * NetAmount or GST hold only what the code filling the object puts there. Every numeric field is a
 * nullable double, so a missing value stays null rather than zero and must be handled before
 * arithmetic.
 */
using System;
using System.Web;

namespace Dravonix.Models.Custodian
{
    public class CAPCustodianTransaction
    {
        public string FirmID { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Exchange { get; set; }
        public string ClearingExchange { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// TradeDate is a nullable DateTime, while TradeTime and OrderTime are strings, so the date
        /// and the time of day are kept apart and no time text is parsed here.
        /// </summary>
        public DateTime? TradeDate { get; set; }
        public string TradeNo { get; set; }
        public string TradeTime { get; set; }
        public string OrderNo { get; set; }
        public string OrderTime { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string BSFlag { get; set; }
        /// <summary>
        /// Quantity and TradePrice are doubles, so fractional quantities are representable and sums
        /// built from them can pick up floating-point rounding.
        /// </summary>
        public double? Quantity { get; set; }
        public double? TradePrice { get; set; }
        public string TMCode { get; set; }
        public string BrokSlabID { get; set; }
        public double? Brokerage { get; set; }
        /// <summary>
        /// Brokerage, SEBICharges, ClearingCharges, TransactionCharges and IPFCharges each carry
        /// four tax fields (CGST, SGST, IGST, UGST). ExchangeCharges, StampDuty and STT carry none,
        /// and nothing here adds the splits into GST.
        /// </summary>
        public double? CGSTOnBrokerage { get; set; }
        public double? SGSTOnBrokerage { get; set; }
        public double? IGSTOnBrokerage { get; set; }
        public double? UGSTOnBrokerage { get; set; }
        public double? PerShareBrok { get; set; }
        public double? SEBICharges { get; set; }
        public double? CGSTOnSEBICharges { get; set; }
        public double? SGSTOnSEBICharges { get; set; }
        public double? IGSTOnSEBICharges { get; set; }
        public double? UGSTOnSEBICharges { get; set; }
        public double? ExchangeCharges { get; set; }
        public double? ClearingCharges { get; set; }
        public double? CGSTOnClearingCharges { get; set; }
        public double? SGSTOnClearingCharges { get; set; }
        public double? IGSTOnClearingCharges { get; set; }
        public double? UGSTOnClearingCharges { get; set; }
        public double? StampDuty { get; set; }
        public double? STT { get; set; }
        public double? TransactionCharges { get; set; }
        public double? CGSTOnTransactionCharges { get; set; }
        public double? SGSTOnTransactionCharges { get; set; }
        public double? IGSTOnTransactionCharges { get; set; }
        public double? UGSTOnTransactionCharges { get; set; }
        public double? IPFCharges { get; set; }
        public double? CGSTOnIPFCharges { get; set; }
        public double? SGSTOnIPFCharges { get; set; }
        public double? IGSTOnIPFCharges { get; set; }
        public double? UGSTOnIPFCharges { get; set; }
        /// <summary>
        /// Held beside Brokerage as a second brokerage figure, and nothing in this type ties the
        /// two together.
        /// </summary>
        public double? OriginalBrokerage { get; set; }
        public string TokenNo { get; set; }
        public string TradeSettlementNo { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string BuySellIndicator { get; set; }
        public string Flag { get; set; }
        public string ContractNoteNo { get; set; }
        public string Status { get; set; }
        public string CPCode { get; set; }
        public string STPVender { get; set; }
        public string STPTradeBreakup { get; set; }
        /// <summary>
        /// NetRate, TradeValue and NetAmount are stored values, not derived from price, quantity
        /// and charges here.
        /// </summary>
        public double? NetRate { get; set; }
        public double? TradeValue { get; set; }
        public double? NetAmount { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? GST { get; set; }
        public string QRCode { get; set; }
    }
}
