/*
 * Holds a client's token, name, PAN and contact details with an optional request date, null when
 * absent.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCClientHelp
    {
        public string TokenNo { get; set; }
        public string ClientName { get; set; }
        public string PANNo { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        public DateTime? RequestDate { get; set; }
    }
}
