/*
 * Holds one nullable balance amount for an exchange and segment, and is the element type of
 * MarginClientDetail.finbal.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class MarginFinancialBalance
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public double? Amount { get; set; }
    }
}
