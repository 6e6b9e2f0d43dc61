/*
 * Adds only a nullable FromDate to the members inherited from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class GetClearReq : OrionRequest
    {
        public DateTime? FromDate { get; set; }
    }
}
