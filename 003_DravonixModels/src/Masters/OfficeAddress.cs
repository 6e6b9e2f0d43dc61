/*
 * Holds one office address for a branch and firm, with address lines, city, pincode, district,
 * state, country, proof details and flags. Only Delete has a backing field with a starting value;
 * every other member is an auto-property with no checks.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class OfficeAddress
    {
        public string BranchId { get; set; }
        public string OfficeAdressID { get; set; }
        public string OfficeType { get; set; }
        public string FirmID { get; set; }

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
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }

        public string AddressStateOther { get; set; }

        /// <summary>
        /// Starts at "N", so a new address reads "N" until set. The setter stores any value,
        /// including null, without checking it.
        /// </summary>
        private string _delete = "N";
        public string Delete { get { return _delete; } set { _delete = value; } }
        public string AddressProofIssuedBy { get; set; }
        public string Active { get; set; }
    }
}
