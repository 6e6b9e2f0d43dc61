/*
 * Carries two independent integer tallies, errors and successes, both starting at zero.
 */
namespace Dravonix.Models.Masters.UCIMSEMaster
{
    public class UCCMSE
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
}
