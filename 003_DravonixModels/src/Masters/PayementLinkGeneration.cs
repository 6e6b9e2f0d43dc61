/*
 * A payment link request that extends OrionRequest and adds request date and ID, PGCode, contact
 * details, requested and received amounts, cycle number and link ID.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PayementLinkGeneration : OrionRequest
    {
        public DateTime? RequestDate { get; set; }
        public string RequestID { get; set; }
        public string PGCode { get; set; }
        public string AccountName { get; set; }

        public string MobileNo { get; set; }

        public string EmailID { get; set; }

        /// <summary>
        /// RequestAmount and RecivedAmount are separate double? values; nothing here compares them
        /// or fills one from the other.
        /// </summary>
        public double? RequestAmount { get; set; }

        public double? RecivedAmount { get; set; }

        public string CycleNo { get; set; }

        public string PaymentLinkID { get; set; }
    }
}
