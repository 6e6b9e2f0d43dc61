/*
 * Holds one nominee of a client, keyed by TokenNo, UniqueTokenID, FirmID and ClientCode. It
 * carries identity, parent, contact, address and proof details, a share percentage and
 * attachments. Attachments appear twice, as string content with file names and as byte arrays; the
 * class keeps the two sets apart and fills neither from the other.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientNomineeDetail
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string NomineeType { get; set; }
        public string Relation { get; set; }
        public string PreFix { get; set; }
        /// <summary>
        /// NomName and Name are distinct properties, so setting one leaves the other null.
        /// </summary>
        public string NomName { get; set; }
        public string Name { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPreFix { get; set; }
        public string FatherName { get; set; }
        public string MotherPreFix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPreFix { get; set; }
        public string MaidenName { get; set; }
        public DateTime? DOB { get; set; }
        public string PANNO { get; set; }
        public string UID { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Nationnality { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRefNo { get; set; }
        /// <summary>
        /// Mobile and MobileNo (with ISD) are separate members, so a reader must know which one the
        /// producer filled.
        /// </summary>
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public string AddressProofRef { get; set; }
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofDateExpiry { get; set; }
        /// <summary>
        /// Delete is a string, not a bool, so any text is stored, and null is not the same as an
        /// empty value.
        /// </summary>
        public string Delete { get; set; }
        /// <summary>
        /// A nullable double, where null means no share was given. Because of binary floating
        /// point, a total across nominees may differ from a round figure by a tiny rounding error,
        /// so compare sums with a tolerance rather than exact equality.
        /// </summary>
        public double? SharePercentage { get; set; }
        public string EmailID { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string MinorInd { get; set; }
        /// <summary>
        /// The serial is text and sorts lexically, so "10" comes before "2" unless it is parsed
        /// first.
        /// </summary>
        public string NomineeSerialNo { get; set; }
        public string TradingAccountType { get; set; }
        public string NomOTPFlag { get; set; }
        public string NomineeResidualFlag { get; set; }
        public string NomineeSignature { get; set; }
        public string NomineeSignatureFileName { get; set; }
        public string NomineePhoto { get; set; }
        public string NomineePhotoFileName { get; set; }
        public string NomineeIDPROOF { get; set; }
        public string NomineeIDPROOFFileName { get; set; }
        /// <summary>
        /// These byte arrays are held by reference as assigned; no copy is made.
        /// </summary>
        public byte[] NomSignData { get; set; }
        public byte[] NomPhotoData { get; set; }
        public byte[] NomIDProofData { get; set; }
        public string NomineeStatusFlag { get; set; }
        public string NomineePassportNo { get; set; }
        public string NomineeDLNo { get; set; }
    }
}
