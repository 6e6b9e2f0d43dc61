/*
 * Holds two integer tallies, an error count and a success count, both starting at zero.
 */
namespace Dravonix.Models.Masters.UCINSENDML
{
    public class UCCNSENDML
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
}
