/*
 * Adds an optional date range to the inherited OrionRequest fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class AccountClosurePara : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
