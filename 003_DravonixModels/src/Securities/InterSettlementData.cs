/*
 * One row for moving a scrip quantity for an account from one settlement (From fields) to another
 * (To fields) within a pool, with payout, pay-in, check and final quantities as double? values.
 */
namespace Dravonix.Models.Securities
{
    public class InterSettlementData
    {
        public string FirmID { get; set; }
        public string RowID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string PoolID { get; set; }
        public string PoolDPType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISINCode { get; set; }
        public string ScripName { get; set; }
        public string FromSettlementType { get; set; }
        public string FromSettlementDesc { get; set; }
        public string FromSettlementNo { get; set; }
        /// <summary>
        /// PayoutQty, PayinQty, CheckQty and Quantity are stored independently; the class derives
        /// none of them, and lifted arithmetic on them returns null if any operand is null.
        /// </summary>
        public double? PayoutQty { get; set; }
        public double? PayinQty { get; set; }
        public string ToSettlementNo { get; set; }
        public string ToSettlementDesc { get; set; }
        public string ToSettlementType { get; set; }
        public double? CheckQty { get; set; }
        public double? Quantity { get; set; }
        public System.DateTime? ExecutionDate { get; set; }
    }
}
