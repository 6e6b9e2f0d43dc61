/*
 * Holds one phone or email contact for a registration, split into ISD, STD and ContactNo parts
 * plus ContactEmail. The flags and the Delete marker are strings, and InactiveDate stays null
 * until it is set.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCContactMaster
    {
        public string ContactID { get; set; }
        public string RegistrationNo { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ContactType { get; set; }

        public string ISD { get; set; }
        public string STD { get; set; }
        public string ContactNo { get; set; }
        public string ContactEmail { get; set; }

        public string PrimaryFlag { get; set; }

        public string ActiveFlag { get; set; }

        public DateTime? InactiveDate { get; set; }
        public string Remark { get; set; }

        public string Delete { get; set; }
    }
}
