/*
 * Holds one FirmID and PANNo pair as plain text.
 */
namespace Dravonix.Models.Masters
{
    public class UIDBasedCKYCBulkSearch
    {
        public string FirmID { get; set; }
        public string PANNo { get; set; }
    }
}
