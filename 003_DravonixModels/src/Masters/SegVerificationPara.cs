
/*
 * Per account, exchange and segment, holds PermitToTrade and AadharSeeded as text flags, with no
 * logic.
 */
namespace Dravonix.Models.Masters
{
    public class SegVerificationPara 
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string PermitToTrade { get; set; }
        public string AadharSeeded { get; set; }

    }
}
