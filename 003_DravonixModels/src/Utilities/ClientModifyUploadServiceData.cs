/*
 * Holds one entry for a client-modification upload service: service and request IDs, the account's
 * name, branch and mobile number, and a Status with Remarks.
 */
namespace Dravonix.Models.Utilities
{
    public class ClientModifyUploadServiceData
    {
        public string ServiceID { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string MobileNo { get; set; }
        public string RequestID { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
    }
}
