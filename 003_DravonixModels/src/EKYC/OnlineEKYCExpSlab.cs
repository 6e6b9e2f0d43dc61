/*
 * Pairs a scheme ID and slab text with a nullable Price.
 */
namespace Dravonix.Models.EKYC
{
    public class OnlineEKYCExpSlab
    {
        public string SchemeID { get; set; }
        public string SlabDetail { get; set; }
        public double? Price { get; set; }
    }
}
