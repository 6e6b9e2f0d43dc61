/*
 * Holds one contact address for a token: ISD and mobile, email, three address lines, city through
 * country, primary flag and proof details. AddType and AddPrimaryFlag are free strings, so nothing
 * here limits their values or enforces a single primary address.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCContactAddress
    {
        public string TokenNo { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }

        public string AddType { get; set; }

        public string AddLine1 { get; set; }
        public string AddLine2 { get; set; }
        public string AddLine3 { get; set; }

        public string AddCity { get; set; }
        public string AddPincode { get; set; }
        public string AddState { get; set; }
        public string AddCountry { get; set; }
        public string AddPrimaryFlag { get; set; }
        public string AddProof { get; set; }
        public string AddProofOther { get; set; }
        /// <summary>
        /// Proof date and expiry are nullable, and no ordering between them is checked.
        /// </summary>
        public DateTime? AddProofDate { get; set; }
        public DateTime? AddProofExpiry { get; set; }
        public string AddProofRef { get; set; }
        public string AddDistrict { get; set; }
        public string AddStateOther { get; set; }
        public string AddProofIssueBy { get; set; }


    }
}
