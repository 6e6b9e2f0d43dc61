/*
 * Adds cycle, branch and sub-branch filters for an NSDL bill summary to the fields inherited from
 * OrionRequest.
 */
namespace Dravonix.Models.Reports.Bills
{
    public class NSDLBillSummaryRequestParam : OrionRequest
    {
        public string CycleNo { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
    }
}
