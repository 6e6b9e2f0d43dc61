/*
 * Defines two flat records keyed by firm, exchange, segment and user id. Both share the same first
 * six fields but name the rest differently: BOClient, BOPro and RecType in
 * TradeUseridMappingMaster, against ClientCode, ProCode, RecordType and CTCLUserID in
 * TradeUserMaster. Copying between the two therefore cannot rely on matching names for those
 * fields.
 */
using Dravonix.Models.MastersValidator;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class TradeUseridMappingMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UserID { get; set; }
        public string UCICode { get; set; }
        public string CTCLID { get; set; }
        public string BOClient { get; set; }
        public string BOPro { get; set; }
        public string RecType { get; set; }
       
    }

    public class TradeUserMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UserID { get; set; }
        public string UCICode { get; set; }
        public string CTCLID { get; set; }
        public string ClientCode { get; set; }
        public string ProCode { get; set; }
        public string RecordType { get; set; }
        public string CTCLUserID { get; set; }
    }

}
