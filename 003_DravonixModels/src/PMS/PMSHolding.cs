/*
 * One holding row for a product and account scrip, extending OrionRequest. It gives quantity, buy
 * average, investment and current value, the closing rate date and a weightage, all nullable.
 */
using Newtonsoft.Json;
using System;

namespace Dravonix.Models.PMS
{
    public class PMSHolding : OrionRequest
    {
        public string ProductID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public double? Quantity { get; set; }
        public double? BuyAvgRate { get; set; }
        public double? InvestmentValue { get; set; }
        public double? CurrentRate { get; set; }
        public double? CurrentValue { get; set; }
        public DateTime? ClosingRateDate { get; set; }
        public double? Weightage { get; set; }
    }
}
