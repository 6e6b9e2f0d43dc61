/*
 * Extends OrionRequest with an optional date range and group and client codes.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class TreeGroupRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string GroupCode { get; set; }
        public string ClientCode { get; set; }
    }
}
