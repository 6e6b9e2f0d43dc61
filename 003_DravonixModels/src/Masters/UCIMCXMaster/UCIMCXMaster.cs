/*
 * Plain data holders for one MCX client upload: a client record plus separate address, bank,
 * depository and related-person records. Every member is an auto-property with a public getter and
 * setter, and there are no constructors, so a new instance has each string and each nullable value
 * set to null until something fills it. None of the types holds a reference to another.
 */
using System;

namespace Dravonix.Models.Masters.UCIMCXMaster
{
    /// <summary>
    /// Client record of the MCX client registration upload, with the fields its validators read.
    /// </summary>
    public class UCIMCXClientDetail
    {
        public string CIN { get; set; }
        public string CPCode { get; set; }
        public string Category { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientStatus { get; set; }
        public string ClientTypeCorporate { get; set; }
        /// <summary>
        /// Nullable, so an absent date stays null instead of falling back to DateTime.MinValue,
        /// which a non-nullable DateTime would hold.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string Gender { get; set; }
        public DateTime? GrossAnnualIncomeDate { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public string IPV { get; set; }
        public string InactiveRemarks { get; set; }
        public string MaritalStatus { get; set; }
        public string MobileNo { get; set; }
        public string Nationality { get; set; }
        public string NationalityOther { get; set; }
        /// <summary>
        /// Null when no figure is given, which keeps a missing net worth apart from a worth of 0;
        /// the date of the figure sits separately in NetWorthDate.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string Occupation { get; set; }
        public string OfficeContactNo { get; set; }
        public string OtherOccupation { get; set; }
        public string PAN { get; set; }
        public string PEP { get; set; }
        public string PlaceOFInCorp { get; set; }
        public DateTime? ProofIssueDate { get; set; }
        public string ProofIssuePlace { get; set; }
        public string ProofNo { get; set; }
        public string ProofType { get; set; }
        public string RegistrationAuthority { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationPlace { get; set; }
        public string Relationship { get; set; }
        public string Reserved { get; set; }
        public string ResidenceContactNo { get; set; }
        public string UID { get; set; }
    }

    /// <summary>
    /// Holds only three address lines, Country and PINCode; unlike the MSE address it has no City,
    /// StateCode or Category.
    /// </summary>
    public class UCIMCXClientAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
    }

    public class UCIMCXClientBankDetail
    {
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankAddress { get; set; }
        public string BankName { get; set; }
    }

    public class UCIMCXClientDepositoryDetail
    {
        public string AccountID { get; set; }
        public string ClientID { get; set; }
        public string DPID { get; set; }
        public string DPType { get; set; }
    }

    public class UCIMCXClientRelatedPersonDetail
    {
        public string Address { get; set; }
        public string Category { get; set; }
        public string ContactDetail { get; set; }
        public string DIN { get; set; }
        public string Designation { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// Held as a nullable number, unlike the text UID of UCIMCXClientDetail, so moving a value
        /// between the two needs a conversion, and a double keeps no leading zeros.
        /// </summary>
        public double? UID { get; set; }
    }
}
