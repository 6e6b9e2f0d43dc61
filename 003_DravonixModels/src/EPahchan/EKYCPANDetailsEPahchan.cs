namespace Dravonix.Models.EPahchan
{
    /// <summary>
    /// Sections of one e-KYC client record of the second vendor format that the account opening
    /// screen reads; nominees come as a list.
    /// </summary>
    public class EKYCPANDetailsEPahchan
    {
        /// <summary>
        /// Same name and PAN members as EKYCPANDetails.
        /// </summary>
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string PAN { get; set; }
    }

    /// <summary>
    /// Same members as EKYCPersonalDetails, so both vendor formats map onto the screen the same
    /// way.
    /// </summary>
    public class EKYCPersonalDetailsEPahchan
    {
        public string Father_Prefix { get; set; }
        public string Father_FirstName { get; set; }
        public string Father_MiddleName { get; set; }
        public string Father_LastName { get; set; }
        public string Mother_Prefix { get; set; }
        public string Mother_FirstName { get; set; }
        public string Mother_MiddleName { get; set; }
        public string Mother_LastName { get; set; }
        public string Maiden_Prefix { get; set; }
        public string Maiden_FirstName { get; set; }
        public string Maiden_MiddleName { get; set; }
        public string Maiden_LastName { get; set; }
        public string Spouse_Prefix { get; set; }
        public string Spouse_FirstName { get; set; }
        public string Spouse_MiddleName { get; set; }
        public string Spouse_LastName { get; set; }
        public string MaritalStatus { get; set; }
        public string Occupation { get; set; }
        public string ResidentialStatus { get; set; }
    }

    /// <summary>
    /// Unlike EKYCBankDetails, this also has Add1 to Add4 for an address.
    /// </summary>
    public class EKYCBankDetailsEPahchan
    {
        public string BankName { get; set; }
        public string BankAcNumber { get; set; }
        public string BankAcType { get; set; }
        public string IFSC { get; set; }
        public string MICR { get; set; }
        public string Pincode { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public string Add4 { get; set; }
    }

    /// <summary>
    /// One entry of the nominee list. The Guardian_ members mirror the nominee's own name and
    /// contact members.
    /// </summary>
    public class EKYCNomineeEPahchan
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Relationship { get; set; }
        /// <summary>
        /// BirthDate is text, so its format is whatever the vendor sent and it is not parsed here.
        /// </summary>
        public string BirthDate { get; set; }
        /// <summary>
        /// Share is text. Parse it before any sum or range check across the nominees.
        /// </summary>
        public string Share { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Pincode is text so leading zeros survive.
        /// </summary>
        public string Pincode { get; set; }
        public string EmailAddress { get; set; }
        public string MobilePhone { get; set; }
        public string Guardian_FirstName { get; set; }
        public string Guardian_MiddleName { get; set; }
        public string Guardian_LastName { get; set; }
        public string Guardian_Relationship { get; set; }
        public string Guardian_Address { get; set; }
        public string Guardian_City { get; set; }
        public string Guardian_Pincode { get; set; }
        public string Guardian_EmailAddress { get; set; }
        public string Guardian_MobilePhone { get; set; }
    }
}
