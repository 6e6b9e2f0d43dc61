using System;

namespace Dravonix.Models.Masters.UCI
{
    /// <summary>
    /// Client record of the NSE client registration upload, with the fields its validators and
    /// the contact/email modification file read.
    /// </summary>
    public class UCINSEClientDetail
    {
        /// <summary>
        /// AggreementDate is spelled with a double g; anything mapping by name must use it as
        /// written.
        /// </summary>
        public DateTime? AggreementDate { get; set; }
        public string CIN { get; set; }
        public string CPCode { get; set; }
        public string Category { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientStatus { get; set; }
        public string ClientTypeCorporate { get; set; }
        public DateTime? DOB { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Income is given as a range string with its own date, not as an amount.
        /// </summary>
        public DateTime? GrossAnnualIncomeDate { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public string IPV { get; set; }
        public string InactiveRemarks { get; set; }
        public string MaritalStatus { get; set; }
        public string MobileNo { get; set; }
        public string Nationality { get; set; }
        public string NationalityOther { get; set; }
        /// <summary>
        /// NetWorth is a nullable double here but a nullable decimal on ClientMaster, so copying
        /// between them needs a conversion.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string NomineeOptFlag { get; set; }
        public string Occupation { get; set; }
        public string OfficeContactNo { get; set; }
        /// <summary>
        /// Phone numbers are split into ISD, STD and number parts, each a string, so leading zeros
        /// survive.
        /// </summary>
        public string OfficeISD { get; set; }
        public string OfficeSTD { get; set; }
        public string OtherOccupation { get; set; }
        public string PAN { get; set; }
        public string PEP { get; set; }
        public string PlaceOFInCorp { get; set; }
        public string ProofType { get; set; }
        public string RegistrationAuthority { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationPlace { get; set; }
        public string ResidenceContactNo { get; set; }
        public string ResidenceISD { get; set; }
        public string ResidenceSTD { get; set; }
        public string SMSEmailFacility { get; set; }
        public string SMSEmailFlag { get; set; }
        public string Segment { get; set; }
        public string UID { get; set; }
        public string UPIOptFlag { get; set; }
    }

    /// <summary>
    /// Has no members, so addresses of this upload carry no data in this type.
    /// </summary>
    public class UCINSEClientAddress
    {
    }

    public class UCINSEClientBank
    {
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankAddress { get; set; }
        public string BankName { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// IFSCCOde keeps its capital O; name mapping must match it as written.
        /// </summary>
        public string IFSCCOde { get; set; }
        public string POAFlag { get; set; }
        public string PrimaryFlag { get; set; }
    }

    public class UCINSEClientContact
    {
        public string Category { get; set; }
        public string EmailID { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string PhoneNo { get; set; }
        public string STD { get; set; }
    }

    public class UCINSEClientDepository
    {
        public string AccountID { get; set; }
        public string Category { get; set; }
        public string ClientID { get; set; }
        public string DPID { get; set; }
        public string DPName { get; set; }
        public string POAFlag { get; set; }
        public string PrimaryFlag { get; set; }
    }

    public class UCINSEClientRelatedPersonDetail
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
        /// UID is a nullable double here but a string on UCINSEClientDetail; a double drops leading
        /// zeros and keeps only about 15 to 17 significant digits.
        /// </summary>
        public double? UID { get; set; }
    }
}
