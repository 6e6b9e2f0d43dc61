//-------------------------------------------
//Class use for CDSL OFF Market Benificery Transfer.
//-------------------------------------------

using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Plain holder for the source DPID and AccountID, the target ToDPID and ToAccountID, and the
    /// buyer fields, with no logic. Unlike NSDLOFFMKTBenificery it carries BuyerExpFlag and has no
    /// InstructionType.
    /// </summary>
    public class CDSLOFFMKTBenificery
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string AccountID { get; set; }
        public string ToDPID { get; set; }
        public string ToAccountID { get; set; }
        public string BuyerExpFlag { get; set; }
        public string BuyerPanNo { get; set; }
        public string BuyerDPType { get; set; }
        
    }

}
