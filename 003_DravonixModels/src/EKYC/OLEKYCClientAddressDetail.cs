/*
 * Holds one address of a client, linked by TokenNo and UniqueTokenID, together with its proof
 * details, optional proof dates and an optional signature. The signature is kept both as raw bytes
 * and as a file name.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientAddressDetail
    {
        public string TokenNo { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string PIN { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string AddPrimary { get; set; }
        public string AddProof { get; set; }
        public string AddProofOther { get; set; }
        /// <summary>
        /// Both proof dates are nullable, so null marks a date that was not given, and nothing
        /// checks that AddProofExp falls after AddProofDate.
        /// </summary>
        public DateTime? AddProofDate { get; set; }
        public DateTime? AddProofExp { get; set; }
        public string AddProofRef { get; set; }
        public string District { get; set; }
        public string AddStateOther { get; set; }
        public string AddProofIssuedBy { get; set; }
        public string AddressFlag { get; set; }
        public string UniqueTokenID { get; set; }
        /// <summary>
        /// The array reference is stored as assigned, so later changes the caller makes to that
        /// array also show through this property.
        /// </summary>
        public byte[] AddressChangeSign { get; set; }
        public string AddressChangeSignFileName { get; set; }
    }
}
