/*
 * Carries one nominee in a compact shape keyed by TokenNo, with Nom-prefixed members. These cover
 * relation, parents, birth date, identifiers, a single address line, proof details, share, contact
 * details and a minor indicator.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCNomineeDetail
    {
        public string TokenNo { get; set; }
        public string NomRelation { get; set; }
        public string NomPrefix { get; set; }
        public string NomName { get; set; }
        public string NomFatherSpouse { get; set; }
        public string NomFatherName { get; set; }
        public string NomMotherPrefix { get; set; }
        public string NomMothername { get; set; }
        public DateTime? NomDateOfBirth { get; set; }
        public string NomPANNo { get; set; }
        /// <summary>
        /// This is typed double?, unlike the string Aadhar fields elsewhere. A double drops leading
        /// zeros and is exact only for whole numbers up to 2^53, so converting it back to text can
        /// change the value's form.
        /// </summary>
        public double? NomAadhar { get; set; }
        public string NomGender { get; set; }
        public string NomMaritalStatus { get; set; }
        public string NomResidentialStatus { get; set; }
        public string NomNationality { get; set; }
        public string NomOccupation { get; set; }
        public string NomIDProof { get; set; }
        public string NomIDProofRefno { get; set; }
        public string NomAddress { get; set; }
        public string NomDistrict { get; set; }
        public string NomState { get; set; }
        public string NomCountry { get; set; }
        public string NomPinCode { get; set; }
        public string NomAddProof { get; set; }
        public string NomAddProofOther { get; set; }
        public string NomAddProofRefNo { get; set; }
        /// <summary>
        /// A nullable percentage, where null means no share was given; nothing limits it to the
        /// range 0–100.
        /// </summary>
        public double? NomSharePer { get; set; }
        public string NomEmailID { get; set; }
        public string NomMobile { get; set; }
        public string NomMinorInd { get; set; }
        public string NomSerialNO { get; set; }
    }
}
