/*
 * Success reply to a margin pledge, reusing the request's MarginPledgeDetail type for the pledge
 * block while the order block uses the success form with per-security results.
 */
namespace Dravonix.Models.OnlineRequest
{
    // Success Response Model
    public class MarginPledgeSuccessResponse
    {
        public string requestorId { get; set; }
        public string transactionRefNo { get; set; }
        public MarginPledgeOrderDetailSuccess orderDtls { get; set; }
        public MarginPledgeDetail pledgeDtls { get; set; }
        public string status { get; set; }
        public string description { get; set; }
    }
}
