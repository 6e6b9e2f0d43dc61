//-------------------------------------------
//Class use for NSDL OFF Market Benificery Transfer.
//-------------------------------------------


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Holds the source and target DP and account strings plus buyer PAN, DP type and
    /// InstructionType. Unlike CDSLOFFMKTBenificery it has no BuyerExpFlag, and nothing is
    /// validated here.
    /// </summary>
    public class NSDLOFFMKTBenificery
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string AccountID { get; set; }
        public string ToDPID { get; set; }
        public string ToAccountID { get; set; }
        public string BuyerPanNo { get; set; }
        public string BuyerDPType { get; set; }
        public string InstructionType { get; set; }
    }
}
