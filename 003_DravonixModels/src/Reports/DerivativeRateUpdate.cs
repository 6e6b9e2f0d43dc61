/*
 * Adds a text InsertMissing option to every DerivativeRate field.
 */
namespace Dravonix.Models.Reports
{
    public class DerivativeRateUpdate : DerivativeRate
    {
        public string InsertMissing { get; set; }
    }
}
