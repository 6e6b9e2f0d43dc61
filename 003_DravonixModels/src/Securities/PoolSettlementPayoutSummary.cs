/*
 * Pool-level summary per scrip and settlement, listing exchange pay-in/out, CDSL and NSDL received
 * figures, CDSL and NSDL payouts, and final payouts per depository and overall, all double? values
 * the class stores without computing.
 */
namespace Dravonix.Models.Securities
{
    public class PoolSettlementPayoutSummary
    {
        public string FirmID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public double? ExchangePayInOut { get; set; }
        public double? CDSLPayinReceived { get; set; }
        public double? CDSLPayoutReceived { get; set; }
        public double? NSDLPayinReceived { get; set; }
        public double? NSDLPayoutReceived { get; set; }
        public double? CDSLPayout { get; set; }
        public double? NSDLPayout { get; set; }
        public double? FinalCDSLPayout { get; set; }
        public double? FinalNSDLPayout { get; set; }
        /// <summary>
        /// FinalPayout is not derived from FinalCDSLPayout and FinalNSDLPayout here; the caller
        /// sets all three.
        /// </summary>
        public double? FinalPayout { get; set; }
    }
}
