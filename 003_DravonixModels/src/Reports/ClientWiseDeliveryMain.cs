/*
 * Holds one scrip's delivery totals for a settlement and product. It carries delivery quantity and
 * value, inward and outward figures split into P, D and total, accumulated inward and outward, and
 * a mismatch figure. Every field is a string, so numeric checks such as comparing inward with
 * outward need parsing.
 */
namespace Dravonix.Models.Reports
{
    public class ClientWiseDeliveryMain
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string BookType { get; set; }
        public string Settlement { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ProductCode { get; set; }
        public string DeliveryQuantity { get; set; }
        public string DeliveryValue { get; set; }
        public string InwardP { get; set; }
        public string InwardD { get; set; }
        public string InwardTotal { get; set; }
        public string AccInward { get; set; }
        public string OutwardP { get; set; }
        public string OutwardD { get; set; }
        public string OutwardTotal { get; set; }
        public string AccOutward { get; set; }
        public string Missmatch { get; set; }
    }
}
