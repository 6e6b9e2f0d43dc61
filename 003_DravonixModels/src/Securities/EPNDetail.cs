/*
 * One settlement row per account and scrip, carrying BSESymbol alongside NSESymbol and NSESeries,
 * a quantity, and two batch numbers, EPNBatchNo and BSEMaxBatchNo.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class EPNDetail
    {
        /// <summary>
        /// The firm identifier is named FirnID in this type, so it does not pair with FirmID by
        /// name when mapping from the other models.
        /// </summary>
        public string FirnID { get; set; }
        public string MemberID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public String SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string UCC { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string BSESymbol { get; set; }
        /// <summary>
        /// Double? is the same type as double?, so Quantity and both batch numbers may be null.
        /// </summary>
        public Double? Quantity { get; set; }
        public Double? EPNBatchNo { get; set; }
        public string RowToken { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }
        public Double? BSEMaxBatchNo { get; set; }
    }
}
