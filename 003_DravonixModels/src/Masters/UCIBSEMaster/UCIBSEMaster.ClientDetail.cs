/*
 * Declares the plain record shapes for a BSE client master: addresses, bank accounts, depository
 * accounts, the main client record and related persons. The types only hold values and have no
 * methods, so any defaults, validation and formatting happen wherever they are filled and read.
 * AccountID is the only field shared by all five, and it is what ties the records together.
 */
using System;

namespace Dravonix.Models.Masters.UCIBSEMaster {
    /// <summary>
    /// Holds one address of a client. The state is kept in four separate strings (StateCode,
    /// StateOther, State and MFState), and nothing in this class keeps them consistent with each
    /// other.
    /// </summary>
    public class UCIBSEClientAddress {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        /// <summary>
        /// PermanentAddress, CorrespondenceAddress and CPSame are strings rather than booleans, so
        /// their values are whatever text the source supplies.
        /// </summary>
        public string PermanentAddress { get; set; }
        public string CorrespondenceAddress { get; set; }
        public string CPSame { get; set; }
        public string State { get; set; }
        public string MFState { get; set; }
    }
    /// <summary>
    /// Holds one bank account of a client. Every field except POADate is a string, so account
    /// numbers, IFSC and MICR keep any leading zeros.
    /// </summary>
    public class UCIBSEClientBankDetail {
        public string FirmID { get; set; }
        public string ClientType { get; set; }
        public string AccountID { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BankAccountType { get; set; }
        public string BankAccountNo { get; set; }
        public string POAFlag { get; set; }
        /// <summary>
        /// Nullable, so a missing POADate stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? POADate { get; set; }
        public string IFSC { get; set; }
        public string MICR { get; set; }
        public string ChequePrintName { get; set; }
        public string PrimaryFlag { get; set; }
    }
    /// <summary>
    /// Holds one depository account of a client, with separate nullable dates for the POA and DDPI
    /// flags.
    /// </summary>
    public class UCIBSEClientDepositoryDetail {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ClientType { get; set; }
        public string DPType { get; set; }
        public string DPName { get; set; }
        public string ClientID { get; set; }
        public string DPID { get; set; }
        public string POAFlag { get; set; }
        public DateTime? POADate { get; set; }
        public string DDPIFlag { get; set; }
        public DateTime? DDPIDate { get; set; }
        public string PrimaryFlag { get; set; }
    }
    /// <summary>
    /// The main client record. Many dates appear twice, once as a nullable DateTime and once as a
    /// string with a Str suffix, such as AccountOpenDate and AccountOpenDateStr. Nothing here
    /// derives one from the other, so each is set independently.
    /// </summary>
    public class UCIBSEClientDetail {
        public string NewModifyFlag { get; set; }
        public string BatUser { get; set; }
        public string ClientType { get; set; }
        public string ClientStatus { get; set; }
        public string Category { get; set; }
        public string Gender { get; set; }
        public string AccountID { get; set; }
        public string ClientCode { get; set; }
        public string PAN { get; set; }
        public string PEP { get; set; }
        public string SMSEmailFacility { get; set; }
        public string ContactDetail { get; set; }
        public string Email { get; set; }
        public string MobileNo { get; set; }
        public string ResidenceSTD { get; set; }
        public string ResidenceContactNo { get; set; }
        public string EquityCPCode { get; set; }
        public string EquityCMID { get; set; }
        public string FNOCPCode { get; set; }
        public string FNOCMID { get; set; }
        public string CURCPCode { get; set; }
        public string CURCMID { get; set; }
        public DateTime? AccountOpenDate { get; set; }
        public string IncomeNetworthType { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public DateTime? GrossAnnualIncomeDate { get; set; }
        /// <summary>
        /// Nullable double, so an absent net worth stays null instead of becoming zero.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string ClientActiveStatus { get; set; }
        public string InactiveRemarks { get; set; }
        public string FirstName { get; set; }
        public string MidName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// UID is a string here, while UCIBSEClientRelatedPersonDetail stores its UID as a nullable
        /// double.
        /// </summary>
        public string UID { get; set; }
        public DateTime? DOB { get; set; }
        public string Occupation { get; set; }
        public string MFOccupation { get; set; }
        public string ClientName { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationAuthority { get; set; }
        public string RegistrationPlace { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string ClientTypeCorporate { get; set; }
        public string CIN { get; set; }
        /// <summary>
        /// The segment fields from Cash to CommodityDerivative are plain strings, so their accepted
        /// values depend on whatever fills them.
        /// </summary>
        public string Cash { get; set; }
        public string EquityDerivative { get; set; }
        public string SLB { get; set; }
        public string CurrencyDerivative { get; set; }
        public string Debt { get; set; }
        public string CommodityDerivative { get; set; }
        public string UIDEnrollmentNo { get; set; }
        public string Segment { get; set; }
        public string Commodity { get; set; }
        public string NomineeOptFlag { get; set; }
        public string MutualFund { get; set; }
        public string HoldingNature { get; set; }
        public string MFClientType { get; set; }
        public string PMS { get; set; }
        public string DIVPayMode { get; set; }
        public string CommunicationMode { get; set; }
        public string KYCType { get; set; }
        public string AadharUpdated { get; set; }
        public string MapINID { get; set; }
        public string PaperLessFlag { get; set; }
        public string LEINo { get; set; }
        public DateTime? LEIDate { get; set; }
        public string MFCKYCRefNo { get; set; }
        public string MFEmailRelatedTo { get; set; }
        public string MFMobileRelatedTo { get; set; }
        public string AccountOpenDateStr { get; set; }
        public string GrossAnnualIncomeDateStr { get; set; }
        public string NetWorthDateStr { get; set; }
        public string DOBStr { get; set; }
        public string RegistrationDateStr { get; set; }
        public string LEIDateStr { get; set; }
        public string UPIOptFlag { get; set; }
        public string MinorFlag { get; set; }
    }
    /// <summary>
    /// Holds one person related to a client. Rows are linked to the client only through AccountID.
    /// </summary>
    public class UCIBSEClientRelatedPersonDetail {
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Designation { get; set; }
        public string PANNo { get; set; }
        public string Address { get; set; }
        public string ContactDetail { get; set; }
        public string DIN { get; set; }
        public double? UID { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing count stays null and a present count is held as an exact
        /// decimal.
        /// </summary>
        public decimal? NoOfDirectors { get; set; }
    }
}
