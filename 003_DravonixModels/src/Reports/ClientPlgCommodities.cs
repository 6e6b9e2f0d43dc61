/*
 * A report row for one client symbol under an exchange and segment. Qty, ClosingPrice, Haircut,
 * MarginValue and FullValue are all stored, and none is computed from the others here.
 */
namespace Dravonix.Models.Reports
{
    public class ClientPlgCommodities
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string Symbol { get; set; }
        public double? Qty { get; set; }
        public double? ClosingPrice { get; set; }
        public double? Haircut { get; set; }
        public double? MarginValue { get; set; }
        public double? FullValue { get; set; }
        public string BranchID { get; set; }
    }
}
