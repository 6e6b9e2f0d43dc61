namespace Dravonix.Models.NSDL
{
    /// <summary>
    /// NSDL depository participant lookup row.
    /// </summary>
    public class NSDLDPMasterHelp
    {
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string Name { get; set; }
    }
}
