/*
 * OrionRequest extended with an optional as-on date and a BOScrip text filter.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class BeneficiaryHoldingRequest : OrionRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string BOScrip { get; set; }
    }
}
