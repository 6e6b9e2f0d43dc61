/*
 * Extends OrionRequest with an address change request. It holds the address lines, city, pincode,
 * district and state, country and primary flag, proof details and the proof file, plus a Remark
 * and an OTP.
 */
using System;

namespace Dravonix.Models.WebModify
{
    public class AddressWebParameter : OrionRequest
    {
        public string RequestID { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string PrimaryFlag { get; set; }

        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        /// <summary>
        /// The proof dates are nullable, so a proof with no issue or expiry date leaves them null.
        /// </summary>
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }
        public string AddressProofFileName { get; set; }
        /// <summary>
        /// AddressProofImage holds the proof file as raw bytes, named by AddressProofFileName. A
        /// large upload is kept wholly in memory on this object.
        /// </summary>
        public byte[] AddressProofImage { get; set; }
        public string District { get; set; }
        public string AddressStateOther { get; set; }
        public string AddressProofIssuedBy { get; set; }

        public string Remark { get; set; }
        public string OTP { get; set; }
    }
}
