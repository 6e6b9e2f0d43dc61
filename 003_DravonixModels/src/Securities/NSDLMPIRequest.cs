/*
 * Wraps a list of MarginPledgeBatch rows with request header strings; requestTime is a string
 * rather than a DateTime, and the data list starts null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class NSDLMPIRequest
    {
        public string transactionType { get; set; }
        public string requestor { get; set; }
        public string requestorId { get; set; }
        public string requestReference { get; set; }
        public string channel { get; set; }
        public string requestTime { get; set; }
        public string digitalSignature { get; set; }
        public List<MarginPledgeBatch> data { get; set; }
    }
}
