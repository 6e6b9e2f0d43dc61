/*
 * Holds the CBX_API_REF_NO and Transaction strings of a payment reply.
 */
namespace Dravonix.Models.HDFCPayout
{
    public class NEFTPaymentResponse
    {
        public string CBX_API_REF_NO { get; set; }
        public string Transaction { get; set; }
    }

}
