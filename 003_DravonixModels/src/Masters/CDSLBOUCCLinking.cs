/*
 * Links an account to a UCC on one exchange and segment. CombineValue and CombineDisplay are plain
 * strings that nothing here builds from the other fields.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLBOUCCLinking
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PurposeCode { get; set; }
        public string LinkStatus { get; set; }
        public string UCC { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TMCode { get; set; }
        public string CMID { get; set; }
        public string CombineValue { get; set; }
        public string CombineDisplay { get; set; }
    }
}
