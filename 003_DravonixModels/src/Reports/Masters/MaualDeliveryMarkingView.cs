/*
 * Holds one line per branch, client and scrip with buy, sold, allocated, auction and net price
 * figures. All of them are kept as strings, so totals need parsing first.
 */
namespace Dravonix.Models.Reports.Masters
{
    public class MaualDeliveryMarkingView
    {
        public string BranchCode { get; set; }
        public string ClinetCode { get; set; }
        public string ClientName { get; set; }
        public string ScripName { get; set; }
        public string Scrip { get; set; }
        public string Detial { get; set; }
        public string BuyQty { get; set; }
        public string SoldQty { get; set; }
        public string Allocated { get; set; }
        public string Auction { get; set; }
        public string NetPrice { get; set; }
    }
}
