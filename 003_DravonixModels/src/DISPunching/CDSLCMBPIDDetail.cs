//-------------------------------------------------------------------------------
///Class purpose	: Used for CDSL CMBPID Details for DIS Entry CMBPID popup
//--------------------------------------------------------------------------------

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Row for the CMBPID lookup popup on CDSL slip entry; identical in shape to NSDLCMBPIDDetail.
    /// </summary>
    public class CDSLCMBPIDDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ShortName { get; set; }
        public string CMBPID { get; set; }
        public string BoCategory { get; set; }
    }
}
