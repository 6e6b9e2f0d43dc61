/*
 * Extends OrionRequest with nullable as-on and rate dates plus scrip and beneficiary code filters.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientBenificiaryHoldingRequest : OrionRequest
    {
        public Nullable<DateTime> AsOnDate { get; set; }
        public Nullable<DateTime> RateDate { get; set; }
        public string BOScrip { get; set; }
        public string BenificiaryCode { get; set; }
    }
}
