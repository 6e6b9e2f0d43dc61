/*
 * One held-position row keyed by firm and scrip, with quantity and a nullable buy date, rate and
 * value.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityHoldingDetail
    {
        public string FirmID { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public Double? Quantity { get; set; }
        public DateTime? BuyDate { get; set; }
        public Double? BuyRate { get; set; }
        public Double? BuyValue { get; set; }
    }
}
