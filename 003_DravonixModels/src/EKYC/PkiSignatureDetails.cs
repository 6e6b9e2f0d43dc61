/*
 * Holds signer attributes of a signature: name, Aadhaar suffix, photo hash, gender, birth year,
 * postal code and display name, all strings.
 */
namespace Dravonix.Models.EKYC
{
    public class PkiSignatureDetails
    {
        public string name { get; set; }
        public string aadhaar_suffix { get; set; }
        public string hash_of_photograph { get; set; }
        public string gender { get; set; }
        public string year_of_birth { get; set; }
        public string postal_code { get; set; }
        public string display_name { get; set; }

    }
}
