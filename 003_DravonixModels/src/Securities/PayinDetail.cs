/*
 * One pay-in row per account and scrip, with short, holding, pay-in, received and obligation
 * quantities, the DP and beneficiary settlement to use, and batch options such as MergeBatch and
 * SlipType held as text.
 */
namespace Dravonix.Models.Securities
{
    public class PayinDetail
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string Product { get; set; }
        public string RowID { get; set; }
        public double? Short { get; set; }
        public double? Holding { get; set; }
        public double? Payin { get; set; }
        public string BeneficiaryID { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        /// <summary>
        /// BeneSettlementType and BeneSettlementNo are separate from SettlementType and
        /// SettlementNo, so a row can name two settlements at once.
        /// </summary>
        public string BeneSettlementType { get; set; }
        public string BeneSettlementNo { get; set; }
        public string PoolID { get; set; }
        public string FileType { get; set; }
        public System.DateTime? ExecutionDate { get; set; }
        /// <summary>
        /// MergeBatch is text, not bool, so any string value passes through unchecked.
        /// </summary>
        public string MergeBatch { get; set; }
        public string SlipType { get; set; }
        public double? Received { get; set; }
        public double? Obligation { get; set; }
        public string ScripName { get; set; }
        public string Name { get; set; }
        public string SettlementDescription { get; set; }
    }
}
