/*
 * Extends OrionRequest with account type, slab, charges and update fields.
 * System.Nullable<System.DateTime> is the same type as DateTime?.
 */
namespace Dravonix.Models.Masters
{
   
    public class CustomMappingReport :OrionRequest
    {
        public string AccountType { get; set; }
        public string SlabID { get; set; }
        public double? Charges { get; set; }
        public string GSTInc { get; set; }
        public string UpdateBy { get; set; }
        public string Name { get; set; }

        public System.Nullable<System.DateTime> UpdateDate { get; set; }
    }
}
