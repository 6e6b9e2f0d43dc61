/*
 * OrionRequest with text HoldingCheck and Initialize flags, a POAID, and a settlement list that is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class POAPayinRequest : OrionRequest
    {
        public string HoldingCheck { get; set; }
        public string POAID { get; set; }
        public string Initialize { get; set; }
        public List<PayinSettlementDetail> Settlement { get; set; }
    }
}
