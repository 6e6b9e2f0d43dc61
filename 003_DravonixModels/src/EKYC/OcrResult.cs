/*
 * Holds identity fields and central-DB match and lookup values as plain strings; dob is not parsed
 * into a date here.
 */
namespace Dravonix.Models.EKYC
{
    public class OcrResult
    {
        public string id_no { get; set; }
        public string name { get; set; }
        public string fathers_name { get; set; }
        public string dob { get; set; }
        public string id_type { get; set; }
        public string encoded_signature { get; set; }
        public string central_db_match_result { get; set; }
        public string central_db_lookup_details { get; set; }
    }
}
