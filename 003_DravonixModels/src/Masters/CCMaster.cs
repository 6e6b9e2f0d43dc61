/*
 * Holds one CCID for a firm, with its name and related exchange, and has no logic.
 */
namespace Dravonix.Models.Masters
{
    public class CCMaster
    {
        public string FirmID { get; set; }
        public string CCID { get; set; }
        public string CCName { get; set; }
        public string RelatedExchange { get; set; }
    }
}
