/*
 * Holds one narration entry per FirmID and VoucherType, with a NarrationID, a Description and a
 * ReturnFlag, all as strings with no checks.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Financial.Voucher
{
    public class NarrationMaster
    {
        public string FirmID { get; set; }
        public string VoucherType { get; set; }
        public string NarrationID { get; set; }
        public string Description { get; set; }
        public string ReturnFlag { get; set; }
    }
}
