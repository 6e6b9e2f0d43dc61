/*
 * Adds Exchange and Segment strings to the members inherited from OrionRequest.
 */
namespace Dravonix.Models.Reports
{
    public class FOCustodianBillRequest : OrionRequest
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
    }
}
