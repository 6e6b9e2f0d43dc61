/*
 * Extends OrionRequest with one net position row per account and security. The row is grouped into
 * opening, buy, sell, net and close figures, plus Notional. The date range and segment fields sit
 * in the same class as the quantity and rate results, so one instance carries both.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientGlobalNetPosition:OrionRequest
    {
        public string BranchID { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string SegID { get; set; }

        public string AccountName { get; set; }

        public string SecurityName { get; set; }

        /// <summary>
        /// Each Qty, Rate and Value triple is stored on its own. No property computes one from the
        /// other two, so the producer must keep them consistent.
        /// </summary>
        public double? OpQty { get; set; }

        public double? OpRate { get; set; }

        public double? OpValue { get; set; }

        public double? BuyQty { get; set; }

        public double? BuyRate { get; set; }

        public double? BuyValue { get; set; }

        public double? SellQty { get; set; }

        public double? SellRate { get; set; }

        public double? SellValue { get; set; }

        public double? NetQty { get; set; }

        public double? NetRate { get; set; }

        public double? NetAmount { get; set; }

        public double? CloseRate { get; set; }

        public double? NetValue { get; set; }

        public double? Notional { get; set; }

        public string FamilyID { get; set; }

        public string RMID { get; set; }
    }
}
