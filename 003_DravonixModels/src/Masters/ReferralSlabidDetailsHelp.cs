/*
 * Holds slab details for a lookup. It matches ReferralSlabidDetails minus the update audit fields,
 * with nullable numeric shares.
 */
namespace Dravonix.Models.Masters
{
    public class ReferralSlabidDetailsHelp
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabDesc { get; set; }
        public string ProductID { get; set; }
        public double? BrokUpTo { get; set; }
        public double? NormalShare { get; set; }
        public double? FreshShare { get; set; }
    }
}
