/*
 * Holds two integer totals, errors and successes, as plain settable properties with no logic.
 */
namespace Dravonix.Models.UCCModification.UCC.NCDEX
{
    public class UCCNCDXModif
    {

        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }


    }
}
