/*
 * Extends OrionRequest with one security's stock row. TotalQuantity, ShortQuantity and
 * LongQuantity are stored separately, and nothing here relates them.
 */
namespace Dravonix.Models.Reports
{
    public class StockReport : OrionRequest
    {
        
        public string SecurityName { get; set; }

        public string ScripCode { get; set; }

        public string ISIN { get; set; }

        public double? BuyRate { get; set; }

        public double? TotalQuantity { get; set; }

        public double? ShortQuantity { get; set; }

        public double? LongQuantity { get; set; }
    }
}
