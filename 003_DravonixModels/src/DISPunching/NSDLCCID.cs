namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// The clearing corporation of an NSDL CM BP ID: the CM BP ID (DPID) with its name, and the
    /// CC ID with its name.
    /// </summary>
    public class NSDLCCID
    {
        public string DPID { get; set; }
        public string DPName { get; set; }
        public string CCID { get; set; }
        public string CCIDName { get; set; }
    }
}
