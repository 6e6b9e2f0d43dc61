/*
 * Describes one scrip holding with its quantity, price, haircut and value, and is used for five
 * separate holding lists in MarginClientDetail.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class MarginHolding
    {
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public double? Quantity { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// HoldingValue is stored as given and is not computed here from Quantity, Price and
        /// Haircut.
        /// </summary>
        public double? Haircut { get; set; }
        public double? HoldingValue { get; set; }
    }
}
