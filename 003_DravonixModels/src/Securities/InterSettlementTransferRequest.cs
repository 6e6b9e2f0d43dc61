/*
 * OrionRequest with a nullable int PayinSettlementUpTo and a list of settlement entries.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class InterSettlementTransferRequest : OrionRequest
    {
        public int? PayinSettlementUpTo { get; set; }
        public List<PayinSettlementDetail> Settlement { get; set; }
    }
}
