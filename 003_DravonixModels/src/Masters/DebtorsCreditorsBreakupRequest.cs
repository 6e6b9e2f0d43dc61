/*
 * Extends OrionRequest with a nullable FromDate and an IgnoreMargin text flag.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class DebtorsCreditorsBreakupRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public string IgnoreMargin { get; set; }
    }
}
