/*
 * Adds exchange, segment and a NewFormat string to OrionRequest for margin trade allocation.
 */
using FluentValidation;

namespace Dravonix.Models.Process
{
    public class MTFTradeAllocationRequest : OrionRequest
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string NewFormat { get; set; }
    }
}
