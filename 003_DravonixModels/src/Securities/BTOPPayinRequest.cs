/*
 * Request derived from OrionRequest carrying a text Initialize flag and lists of settlement and
 * beneficiary entries, each null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class BTOPPayinRequest : OrionRequest
    {
        public string Initialize { get; set; }
        public List<PayinSettlementDetail> Settlement { get; set; }

        public List<BeneficiaryDetail> Beneficiary { get; set; }
    }
}
