/*
 * Maps a VoucherType to its description for each FirmID, all stored as strings.
 */
namespace Dravonix.Models.Financial.Voucher
{
    public class VoucherTypeMaster
    {
        public string FirmID { get; set; }
        public string VoucherType { get; set; }
        public string VoucherDescription { get; set; }
    }
}
