/*
 * Defines one charge row per account, and a request that carries a list of those rows on top of
 * the OrionRequest members.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class DematChargesEmailData
    {
        public string FirmID { get; set; }
        public DateTime? FADate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? Amount { get; set; }
        public string BillNo { get; set; }
        public string Flag { get; set; }
        public DateTime? VoucherDate { get; set; }
    }

    public class DematChargesEmailRequest : OrionRequest
    {
        /// <summary>
        /// The list starts null, so a caller must assign it before iterating.
        /// </summary>
        public List<DematChargesEmailData> data { get; set; }
    }
}
