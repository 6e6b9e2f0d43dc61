/*
 * Records one exchange entry for a client, keyed by TokenNo and UniqueTokenID, with category,
 * remark, active flag, UCC and request source, all as unchecked strings.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientExchSegDetail
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Remark { get; set; }
        public string ActiveFlag { get; set; }
        public string UCC { get; set; }
        public string RequestFrom { get; set; }
    }
}
