/*
 * OrionRequest with text Initialize and PayoutType values and a list of settlement entries.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class PayoutRequest : OrionRequest
    {
        public string Initialize { get; set; }
        public string PayoutType { get; set; }
        public List<PayinSettlementDetail> Settlement { get; set; }
    }
}
