//-------------------------------------------------------------------------------
///Class purpose	: Used for NSDL CMBPID  Details for DIS Entry CMBPID popup
//--------------------------------------------------------------------------------
namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Row for the CMBPID lookup popup on NSDL slip entry; identical in shape to CDSLCMBPIDDetail.
    /// </summary>
    public class NSDLCMBPIDDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ShortName { get; set; }
        public string CMBPID { get; set; }
        public string BoCategory { get; set; }
    }
}
