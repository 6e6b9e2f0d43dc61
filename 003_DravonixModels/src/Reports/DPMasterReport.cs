/*
 * Carries one DP's ID, name, address, phone and email as strings. Because it derives from
 * OrionRequest, each object also carries whatever request fields that base class defines.
 */
namespace Dravonix.Models.Reports
{
    public class DPMasterReport : OrionRequest
    {
        public string DPID { get; set; }
        public string DPName { get; set; }
        public string DPAddress1 { get; set; }
        public string DPAddress2 { get; set; }
        public string DPAddress3 { get; set; }
        public string DPCity { get; set; }
        public string DPState { get; set; }
        public string DPCountry { get; set; }
        public string DPPincode { get; set; }
        public string DPPhone1 { get; set; }
        public string DPEmail { get; set; }
    }
}
