/*
 * Pairs a token and DocID with a response file's bytes and name.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEEKYCESignerDetail
    {
        public string TokenNo { get; set; }
        public byte[] ResponseFile { get; set; }
        public string FileName { get; set; }
        public string DocID { get; set; }
    }
}
