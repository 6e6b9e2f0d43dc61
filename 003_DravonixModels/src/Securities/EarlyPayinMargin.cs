/*
 * One row per account and scrip for a trade date, with requested and allocated quantities, a rate,
 * amounts and a percentage, all double? fields; the class performs no computation.
 */
namespace Dravonix.Models.Securities
{
    public class EarlyPayinMargin
    {
        public string FirmID { get; set; }
        public System.DateTime? TradeDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? RequestedQuantity { get; set; }
        public double? AllocatedQuantity { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// Amount, VarPer and FinalAmount are stored, not computed; the class does not keep them
        /// consistent with the quantities or Rate, so they hold whatever the filler set.
        /// </summary>
        public double? Amount { get; set; }
        public double? VarPer { get; set; }
        public double? FinalAmount { get; set; }
        public string ISIN { get; set; }
    }
}
