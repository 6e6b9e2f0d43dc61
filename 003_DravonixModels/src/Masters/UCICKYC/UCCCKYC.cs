/*
 * Holds two int counters, TotalError and TotalSuccess, each starting at zero.
 */
namespace Dravonix.Models.Masters.UCICKYC
{
    public class UCCCKYC
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
}
