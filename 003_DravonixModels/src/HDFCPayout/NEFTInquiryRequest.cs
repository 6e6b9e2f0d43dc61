/*
 * Carries the inquiry inputs: the INPUT_GCIF and LOGIN_ID values, CBX_API_REF_NO and a transaction
 * date, all held as strings.
 */
namespace Dravonix.Models.HDFCPayout
{
    public class NEFTInquiryRequest
    {
        public string INPUT_GCIF { get; set; }
        public string LOGIN_ID { get; set; }
        public string CBX_API_REF_NO { get; set; }
        public string TXNDATE { get; set; }
    }

}
