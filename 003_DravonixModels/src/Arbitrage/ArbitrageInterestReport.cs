/*
 * Carries interest figures for one account and trade date. The date and the amounts are nullable,
 * so a missing value reads as null, not zero or DateTime.MinValue.
 */
using System;

namespace Dravonix.Models.Arbitrage
{
    public class ArbitrageInterestReport
    {
        public string AccountID { get; set; }

        public Nullable<DateTime> TradeDate { get; set; }

        public double? DeliveryValue { get; set; }

        public double? DeliveryInterestAmount { get; set; }

        public double? Margin { get; set; }

        public double? MarginInterestAmount { get; set; }
    }
}
