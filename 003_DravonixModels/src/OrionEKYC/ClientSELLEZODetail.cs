/*
 * Holds a flat set of client, PAN, contact, demat and bank fields keyed by TokenNo, all strings,
 * with RequestType as a plain string.
 */
namespace Dravonix.Models.OrionEKYC
{
    public class ClientSELLEZODetail
    {
        public string TokenNo { get; set; }
        public string ClientName { get; set; }
        public string PANNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string DematAccountNumber { get; set; }
        public string BankAccountNo { get; set; }
        public string BankIFSC { get; set; }
        public string RequestType { get; set; }
    }
}
