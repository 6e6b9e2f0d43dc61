/*
 * Holds a scrip's Quantity beside its DPQuantity for a DP and transaction, with Difference between
 * them. All three figures are strings, so any arithmetic needs parsing.
 */
namespace Dravonix.Models.Reports
{
    public class HoldingSettlement
    {
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string DPCode { get; set; }
        public string Transaction { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string Quantity { get; set; }
        public string DPQuantity { get; set; }
        public string Difference { get; set; }
    }
}
