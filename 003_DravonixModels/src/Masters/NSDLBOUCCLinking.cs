/*
 * Pairs a firm account and PAN with a UCC for an exchange and segment. CombineValue and
 * CombineDisplay are separate strings, and nothing here builds them from the other fields.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLBOUCCLinking
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PANNo { get; set; }
        public string HolderIndicator { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TMCode { get; set; }
        public string CMCode { get; set; }
        public string UCC { get; set; }
        public string CombineValue { get; set; }
        public string CombineDisplay { get; set; }
    }
}
