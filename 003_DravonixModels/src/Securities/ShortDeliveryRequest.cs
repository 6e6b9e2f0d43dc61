/*
 * Short delivery request extending OrionRequest with transaction date, exchange, rate date, export
 * flag and batch number.
 */
using System;
using FluentValidation;

namespace Dravonix.Models.Securities
{
     public class ShortDeliveryRequest :OrionRequest
    {

        public DateTime? TransactionDate { get; set; }
        public string Exchange { get; set; }
        public DateTime? RateDate { get; set; }
        /// <summary>
        /// Sets ExportFlag to false, so a new request starts with false rather than null.
        /// </summary>
        public ShortDeliveryRequest()
        {
            this.ExportFlag = false;
        }
        public bool? ExportFlag { get; set; }

        public string BatchNo { get; set; }

    }
}
