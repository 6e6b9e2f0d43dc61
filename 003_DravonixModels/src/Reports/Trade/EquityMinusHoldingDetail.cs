/*
 * A sale-side row for the minus-holding list: client, scrip and ISIN with sale date, quantity,
 * rate and value. It has no buy-side fields.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityMinusHoldingDetail
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public DateTime? SaleDate { get; set; }
        public Double? Quantity { get; set; }
        public Double? SaleRate { get; set; }
        public Double? SaleValue { get; set; }
    }
}
