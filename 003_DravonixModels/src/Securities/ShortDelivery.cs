/*
 * One short-delivery row per account and scrip in a settlement, holding obligation, received and
 * short quantities, clearing and member closeout figures, a close rate and a short value, plus
 * export variants of the settlement type and number.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class ShortDelivery
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string SettlementType { get; set; }
        /// <summary>
        /// SettlementTypeExport and SettlementNoExport are separate from SettlementType and
        /// SettlementNo, so the export form can differ and is not kept in step here.
        /// </summary>
        public string SettlementTypeExport { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementNoExport { get; set; }
        public string AccountID { get; set; }
        public string UCC { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string Symbol { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string TrxnFlag { get; set; }
        public double? Obligation { get; set; }
        public double? DeliveryReceived { get; set; }
        public double? DeliveryShort { get; set; }
        public double? InternalShort { get; set; }
        public double? ClearingShort { get; set; }
        public double? ClearingDelivery { get; set; }
        public double? ClearingCloseout { get; set; }
        public double? MemberCloseout { get; set; }
        public double? CloseRate { get; set; }
        public double? DeliveryShortValue { get; set; }
        public double? BalanceQuantity { get; set; }
        /// <summary>
        /// Reason is double?, a number rather than text, so it holds only a numeric value or null.
        /// </summary>
        public double? Reason { get; set; }
        public string MemberID { get; set; }
    }
}
