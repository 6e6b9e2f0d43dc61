/*
 * Stores one person linked to an account, identified by FirmID, AccountID and SlNo. It holds
 * names, identity numbers, contact and address fields, identity-proof data and several
 * verification flags. There is no behaviour: every member is a public auto-property, and the three
 * dates are nullable, so missing dates stay null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLRelatedPersonDetail
    {
        /// <summary>
        /// SlNo is a string, so ordering by it is textual: "10" sorts before "9".
        /// </summary>
        public string SlNo { get; set; }

        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string PreFix { get; set; }

        public string Name { get; set; }

        public string Father { get; set; }

        public string Designation { get; set; }

        public DateTime? DOB { get; set; }

        public string PANNO { get; set; }

        public string UID { get; set; }

        public string DIN { get; set; }

        public string Status { get; set; }

        public string Email { get; set; }

        public string ISD { get; set; }

        public string STD { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string Pincode { get; set; }

        public string District { get; set; }

        public string State { get; set; }

        /// <summary>
        /// StateOther and, further on, IDProofOther sit beside State and IDProof as separate
        /// strings, and the class does not tie their values together.
        /// </summary>
        public string StateOther { get; set; }

        public string Country { get; set; }

        public string IDProof { get; set; }

        public string IDProofOther { get; set; }

        public string IDRefNo { get; set; }

        public DateTime? IDRoofDate { get; set; }

        public DateTime? IDProofExpiryDate { get; set; }

        /// <summary>
        /// Delete and the flag fields below are strings rather than bool, so they can hold any
        /// text, including null.
        /// </summary>
        public string Delete { get; set; }

        public string PurposeCode { get; set; }

        public string PANAadharLink { get; set; }

        public string MobileVerifyFlag { get; set; }

        public string EmailVerifyFlag { get; set; }

        public string NameVerifyFlag { get; set; }

        public string CKYCRefNo { get; set; }
    }
}
