/*
 * One pay-in row per account and scrip in a settlement, carrying obligation, received,
 * beneficiary, short, holding and pay-in quantities together with the client's DP details, the
 * pool's DP details, and batch and slip identifiers.
 */
namespace Dravonix.Models.Securities
{
    public class POAPayinDetail
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISINCode { get; set; }
        public string ScripName { get; set; }
        public string Product { get; set; }
        public string RowID { get; set; }
        /// <summary>
        /// All quantities are double?, and none is computed from another inside the class.
        /// </summary>
        public double? Obligation { get; set; }
        public double? ReceivedQuantity { get; set; }
        public double? BeneficiaryQuantity { get; set; }
        public double? Short { get; set; }
        public double? Holding { get; set; }
        public double? Payin { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POAID { get; set; }
        public string PoolID { get; set; }
        public string PoolDPID { get; set; }
        public string PoolDPType { get; set; }
        public string PoolClientID { get; set; }
        public string BatchType { get; set; }
        /// <summary>
        /// BatchNo is a string here, while BTOPPayinBatchSummary and BatchExportRequest keep
        /// BatchNo as double?, so moving it between them needs a conversion.
        /// </summary>
        public string BatchNo { get; set; }
        public string SlipType { get; set; }
        public string SlipNo { get; set; }
        public string FileType { get; set; }
        public System.DateTime? ExecutionDate { get; set; }
    }
}
