/*
 * Plain data holders for one NCDEX client upload: a client record, address, bank and depository
 * records, and a related-person type that has no members. The client record keeps several document
 * groups side by side (driving licence, passport, voting ID, other identity), each with its own
 * number, place and date members, plus DOB and DOC dates. All members are public auto-properties,
 * nothing is computed, and a new instance holds null everywhere.
 */
using System;

namespace Dravonix.Models.Masters.UCINCDXMaster
{
    /// <summary>
    /// Client record of the NCDEX client registration upload, with the fields its validators read.
    /// </summary>
    public class UCINCDXClientDetail
    {
        /// <summary>
        /// Age is a string kept next to the nullable DOB. The type does not derive one from the
        /// other, so both must be filled separately, and they can disagree.
        /// </summary>
        public string Age { get; set; }
        public string AgeProof { get; set; }
        public string CIN { get; set; }
        public string Category { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientRelationship { get; set; }
        public string ContactPersonName { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? DOC { get; set; }
        public string DrivingIssuePlace { get; set; }
        public DateTime? DrivingLicenseIssueDate { get; set; }
        public string DrivingLicenseNo { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string Gender { get; set; }
        public DateTime? GrossAnnualIncomeDate { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public string IPV { get; set; }
        public string MaritalStatus { get; set; }
        public string MobileNo { get; set; }
        public string Name { get; set; }
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public DateTime? OtherIdentiryDateIssue { get; set; }
        public string OtherIdentityIssueAuth { get; set; }
        public string OtherIdentityProof { get; set; }
        public string PAN { get; set; }
        public string PANDeclaration { get; set; }
        public string PEP { get; set; }
        /// <summary>
        /// Passport dates, like every date here, are nullable, and nothing in the type requires
        /// PassportExpiryDate to fall after PassportIssueDate.
        /// </summary>
        public DateTime? PassportExpiryDate { get; set; }
        public DateTime? PassportIssueDate { get; set; }
        public string PassportIssuePlace { get; set; }
        public string PassportNo { get; set; }
        public string RecordType { get; set; }
        public string RegistrationAuthority { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationPlace { get; set; }
        public string ResidentialStatus { get; set; }
        public string SpouseName { get; set; }
        public string UID { get; set; }
        public string VotingIDIssuePlace { get; set; }
        public string VotingIDNo { get; set; }
        public DateTime? VotingIssueDate { get; set; }
        public string WhetherEFE { get; set; }
    }

    public class UCINCDXClientAddressDetail
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressProof { get; set; }
        public DateTime? AddressProofDate { get; set; }
        /// <summary>
        /// Held as a string while AddressProofDate is a nullable DateTime, so the type neither
        /// parses this expiry nor compares it with that date.
        /// </summary>
        public string AddressProofExpiry { get; set; }
        public string AddressProofIssuedBy { get; set; }
        public string AddressProofRefNo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
    }

    public class UCINCDXClientBankDetail
    {
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankAddress { get; set; }
        /// <summary>
        /// This bank record also holds IFSC and MICR strings, which the MCX and MSE bank records
        /// lack.
        /// </summary>
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string BankName { get; set; }
    }

    public class UCINCDXClientDepositoryDetail
    {
        public string ClientID { get; set; }
        public string DPID { get; set; }
        public string DPName { get; set; }
        /// <summary>
        /// Has both DPName and DPType, where the MCX record has only DPType and the MSE one only
        /// DPName.
        /// </summary>
        public string DPType { get; set; }
    }

    /// <summary>
    /// Has no members, so an instance carries no data at all.
    /// </summary>
    public class UCINCDXClientRelatedPersonDetail
    {
    }
}
