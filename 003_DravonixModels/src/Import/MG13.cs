/*
 * Holds one margin row per client and trade date. Every margin figure stays a string, and only
 * TradeDate is typed.
 */
using System;

namespace Dravonix.Models.Import
{
    public class MG13
    {
        public DateTime? TradeDate { get; set; }
        public string ClientCode { get; set; }
        public string SPAN_Margin { get; set; }
        public string NetBuyPremium { get; set; }
        public string ExposureMargin { get; set; }
        public string DeliveryMargin { get; set; }
        public string MTMLoss { get; set; }
    }
}
