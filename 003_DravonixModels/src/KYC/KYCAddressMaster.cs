/*
 * Holds one address record for a KYC client as plain settable properties with no logic of its own.
 * Each value stays exactly as set, and nothing here checks or normalizes it.
 */
using System;

namespace Dravonix.Models.KYC
{
    public class KYCAddressMaster
    {
        public string FirmID { get; set; }
        public string RegistrationNo { get; set; }
        public string AddressID { get; set; }
        public string ClientCode { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPincode { get; set; }
        public string District { get; set; }
        public string AddressState { get; set; }
        public string AddressCountry { get; set; }
        public string AddressPrimary { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        /// <summary>
        /// Both proof dates are nullable, so a missing issue or expiry date is held as null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }
        public string AddressStateOther { get; set; }
        public string Delete { get; set; }
    }
}
