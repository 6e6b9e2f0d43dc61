/*
 * Adds only a nullable Date to the members inherited from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CollateralRelease : OrionRequest
    {
        public DateTime? Date { get; set; }
    }
}
