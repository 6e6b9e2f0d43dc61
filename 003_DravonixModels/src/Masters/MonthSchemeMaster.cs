/*
 * One monthly slab for a firm: ID, name, a nullable brokerage amount, and CAP, FNO, CUR and COM
 * text columns.
 */
namespace Dravonix.Models.Masters
{
    public class MonthSchemeMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabName { get; set; }
        public double? Brokerage { get; set; }
        public string CAP { get; set; }
        public string FNO { get; set; }
        public string CUR { get; set; }
        public string COM { get; set; }
    }
}
