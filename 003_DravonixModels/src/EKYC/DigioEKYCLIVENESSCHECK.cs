/*
 * Pairs a numeric liveness score with a result string; score defaults to 0.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCLIVENESSCHECK
    {
        public double score { get; set; }
        public string result { get; set; }
    }
}
