/*
 * Nests Aadhaar and PAN sections with consent, address and location readings; an unset consent
 * reads false, while unset coordinates stay null.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCDetails
    {
        public DigioEKYCAadhaar aadhaar { get; set; }
        public DigioEKYCPANDetails pan { get; set; }
        public bool consent { get; set; }
        public string address { get; set; }
        public double? latitude { get; set; }
        public double? accuracy { get; set; }
        public double? longitude { get; set; }
    }
}
