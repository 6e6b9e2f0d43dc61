using System;

namespace Dravonix.Models.Masters.UCIICEXMaster
{
    /// <summary>
    /// Client record of the ICEX client registration upload, with the fields its validators read.
    /// </summary>
    public class UCIICEXClientDetail
    {
        public string Category { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ContactNo { get; set; }
        public DateTime? DOB { get; set; }
        public string Disposal { get; set; }
        public string DisposalType { get; set; }
        /// <summary>
        /// Each identity proof carries its own nullable dates; null means that date was not given.
        /// </summary>
        public DateTime? DrivingLicenseExpiryDate { get; set; }
        public DateTime? DrivingLicenseIssueDate { get; set; }
        public string DrivingLicenseIssuePlace { get; set; }
        public string DrivingLicenseNo { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Gender { get; set; }
        public string Initials { get; set; }
        public string MobileNo { get; set; }
        public string Name { get; set; }
        public string Nationality { get; set; }
        public string PAN { get; set; }
        public DateTime? PassportExpiryDate { get; set; }
        public DateTime? PassportIssueDate { get; set; }
        public string PassportIssuePlace { get; set; }
        public string PassportNo { get; set; }
        public DateTime? RationAadharIssueDate { get; set; }
        public string RationAadharIssuePlace { get; set; }
        public string RationAadharNo { get; set; }
        public string RecordType { get; set; }
        public string RegisteringAuthority { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationPlace { get; set; }
        public string Remarks { get; set; }
        public string ResidenceCountry { get; set; }
        public string Title { get; set; }
        public string VoterID { get; set; }
        public DateTime? VoterIDExpiryDate { get; set; }
        /// <summary>
        /// VoterIDIssuPlace lacks an e; anything mapping by name must use it as written.
        /// </summary>
        public string VoterIDIssuPlace { get; set; }
        public DateTime? VoterIDIssueDate { get; set; }
    }

    public class UCIICEXClientAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressType { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Country and CountryCode are separate strings, and nothing here keeps them consistent.
        /// </summary>
        public string CountryCode { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
    }

    public class UCIICEXClientBankDetail
    {
        public string BankAccountNo { get; set; }
        public string BankCode { get; set; }
        public string BranchCode { get; set; }
        public string CurrencyCode { get; set; }
    }

    public class UCIICEXClientDepositoryDetail
    {
        public string ClientID { get; set; }
        public string DPID { get; set; }
        public string DPName { get; set; }
        public string DPType { get; set; }
    }

    public class UCIICEXClientRelatedPersonDetail
    {
        public string ClientID { get; set; }
        public string Name { get; set; }
        public string OtherMember { get; set; }
        public string Relationship { get; set; }
        public string RelationshipCode { get; set; }
    }
}
