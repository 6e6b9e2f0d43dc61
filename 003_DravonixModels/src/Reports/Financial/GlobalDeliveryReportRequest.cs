/*
 * Serves as both request and row. It extends OrionRequest with a date range and scrip filters, and
 * it also carries per-scrip buy, sell, delivered, received and holding quantities.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class GlobalDeliveryReportRequest:OrionRequest
    {
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
        public string ISIN { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }

        public string ScripName { get; set; }

        /// <summary>
        /// Opening is a string while the other quantity columns are nullable doubles, so it cannot
        /// be summed with them without parsing.
        /// </summary>
        public string Opening { get; set; }

        public double? Buy { get; set; }

        public double? Deliverd { get; set; }

        public double? Sell { get; set; }

        public double? Received { get; set; }

        public double? ToDeliver { get; set; }

        public double? ToReceive { get; set; }

        public double? BenHolding { get; set; }

        public double? DPHolding { get; set; }

        public double? Holding { get; set; }

        public double? HoldingValue { get; set; }

    }
}
