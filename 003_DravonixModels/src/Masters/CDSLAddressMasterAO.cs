/*
 * Holds one client address record as plain settable properties. There are no checks, defaults or
 * logic, so each value stays null until the caller or data layer assigns it.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLAddressMasterAO
    {
        public string AddressID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPinCode { get; set; }
        public string AddressState { get; set; }
        public string AddressCountry { get; set; }
        public string AddressPrimary { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        /// <summary>
        /// Nullable, so a record with no proof date keeps null rather than DateTime.MinValue;
        /// AddressProofExpiry below works the same way.
        /// </summary>
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }

        public string District { get; set; }

        public string AddressStateOther { get; set; }

        public string AddressProofIssuedBy { get; set; }

        public string AddressStateName { get; set; }

        public string AddressCountryName { get; set; }

        public string PurposeCode { get; set; }

        /// <summary>
        /// A string, not a bool, so any marker the caller sets here is kept as given.
        /// </summary>
        public string Delete { get; set; }

    }
}
