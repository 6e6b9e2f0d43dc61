/*
 * Holds four settable strings, FirmID, AccountID, RequestType and NameMatchAPICheck, with no logic
 * of its own.
 */
namespace Dravonix.Models.Masters
{
    public class AccountSettPennyTrf
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string RequestType { get; set; }
        public string NameMatchAPICheck { get; set; }
    }

    
}
