/*
 * Bundles a token, PAN, Aadhar number, password, file name and two PAN flags, all as string
 * properties that start null.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCFileTemplateDetail
    {
        public string TokenNo { get; set; }
        public string PANNO { get; set; }
        public string AadharNo { get; set; }
        public string Password { get; set; }
        public string FileName { get; set; }
        public string PANSignatureFlag { get; set; }
        public string PANRequestFrom { get; set; }
    }
}
