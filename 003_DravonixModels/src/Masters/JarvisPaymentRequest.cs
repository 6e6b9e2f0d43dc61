/*
 * Groups channel, customer, token and signcs strings with one nested paymentdtls object that stays
 * null until set.
 */
namespace Dravonix.Models.Masters
{
    public class JarvisPaymentRequest
    {
        public string channelid { get; set; }

        public string custunqid { get; set; }

        public Paymentdtls paymentdtls { get; set; }

        public string signcs { get; set; }

        public string token { get; set; }
    }
}
