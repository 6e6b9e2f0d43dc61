/*
 * Holds a face-match outcome string and an integer confidence, which reads 0 when unset.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCFaceMatchResult
    {
        public string match_result { get; set; }
        public int confidence { get; set; }
        
    }
}
