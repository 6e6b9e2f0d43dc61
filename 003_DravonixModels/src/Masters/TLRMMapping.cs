/*
 * Holds one TLID-to-RMID pairing for a firm, with DELETEE as a plain string.
 */
namespace Dravonix.Models.Masters
{
    public class TLRMMapping
    {
        public string DELETEE { get; set; }
        public string FirmID { get; set; }
        public string TLID { get; set; }
        public string RMID { get; set; }
    }


}
