/*
 * Plain data classes that hold one client's eKYC record in parts: identity and profile, contacts,
 * bank, depository, related persons, nominees, exchanges, segments, brokerage settings and
 * documents, plus a result class for a request. The only logic is in two constructors that preset
 * Delete to "N". Every other member is an auto-property that starts null, or zero or
 * DateTime.MinValue for non-nullable value types. None of the part classes refers to another, so
 * rows for one client are related only by matching FirmID and ClientCode values, which callers
 * must fill the same way across parts. No member carries a JsonProperty attribute, so
 * Newtonsoft.Json reads and writes each property under its exact name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.DravonixEKYC
{
    /// <summary>
    /// Brokerage settings for a client, keyed by firm, exchange, segment, slab and client code.
    /// Nothing here checks that these keys are filled or consistent with each other.
    /// </summary>
    public class DravonixBorkerageDetail
    {
        public string FirmID { set; get; }
        public string ExchangeID { set; get; }
        public string SegmentID { set; get; }
        public string SlabID { set; get; }
        public string ClientCode { set; get; }
        public System.Nullable<System.DateTime> StartDate { set; get; }
        /// <summary>
        /// Nullable, so null means no value was supplied, which is different from 0. As a double it
        /// cannot hold every decimal fraction exactly, so a value such as 0.1 is stored as a close
        /// approximation.
        /// </summary>
        public System.Nullable<double> UpToDec { set; get; }
        public string RoundTruncFlag { set; get; }
        public string OptionBrokMethod { set; get; }
        public string UpdateBy { set; get; }
        /// <summary>
        /// Unlike StartDate, this is a plain DateTime. If it is never set it holds
        /// DateTime.MinValue (0001-01-01) rather than null, and it is serialized as that date.
        /// </summary>
        public DateTime UpdateDate { set; get; }
        public string Delete { set; get; }
    }

    /// <summary>
    /// A client document row that can carry the file inline in DocData, a location in FilePath, or
    /// both. Nothing here checks which one is filled.
    /// </summary>
    public class DravonixClientDocumentDetail
    {
        public DravonixClientDocumentDetail()
        {
            // Delete starts as "N" instead of null. The classes in this file without a constructor
            // leave it null, so a document sent without touching Delete still carries a value.
            this.Delete = "N";
        }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string DocumentID { set; get; }
        public string DocumentName { set; get; }
        public string DocumentFileName { set; get; }
        public string Remarks { set; get; }
        public string DataAvilable { set; get; }
        public string FilePath { set; get; }
        /// <summary>
        /// Raw file bytes. Newtonsoft.Json writes a byte array as a Base64 string, so the JSON is
        /// about four thirds the file size: 3 MB of bytes becomes about 4 MB of text.
        /// </summary>
        public byte[] DocData { set; get; }
        public string Delete { set; get; }
    }

    /// <summary>
    /// One contact row. ISD, STD and ContactNo are separate strings, so leading zeros and plus
    /// signs are kept as typed. Nothing enforces that a row has a phone number, an email or both.
    /// </summary>
    public class DravonixContactDetail
    {
        public string ContactID { set; get; }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string ContactType { set; get; }
        public string ISD { set; get; }
        public string STD { set; get; }
        public string ContactNo { set; get; }
        public string ContactEmail { set; get; }
        public string PrimaryFlag { set; get; }
        public string ActiveFlag { set; get; }
        /// <summary>
        /// Stays null while no date is known. Nothing here ties it to ActiveFlag, so callers must
        /// keep the two in step themselves.
        /// </summary>
        public System.Nullable<System.DateTime> InactiveDate { set; get; }
        public string Remark { set; get; }
        public string Delete { set; get; }
        public string RelatedTo { set; get; }
    }

    /// <summary>
    /// Links a client to one depository account, and carries that account's own POA flags and
    /// dates.
    /// </summary>
    public class DravonixDepositoryDetail
    {
        public string SerialNo { set; get; }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string DepositoryType { set; get; }
        public string DepositoryID { set; get; }
        public string DepositoryClientID { set; get; }
        public string POAFlag { set; get; }
        public string POAID { set; get; }
        public string PrimaryFlag { set; get; }
        /// <summary>
        /// POAActiveDate and POAInactiveDate are both nullable and independent. No check here keeps
        /// the inactive date after the active date.
        /// </summary>
        public System.Nullable<System.DateTime> POAActiveDate { set; get; }
        public System.Nullable<System.DateTime> POAInactiveDate { set; get; }
        public string POAMarginFlag { set; get; }
        public string Delete { set; get; }
        public string DepositoryName { set; get; }
        public string Addendum { set; get; }
        public string PledgeAllow { set; get; }
        /// <summary>
        /// Nullable, so null means not supplied, which is different from 0.
        /// </summary>
        public System.Nullable<double> Holders { set; get; }
    }

    /// <summary>
    /// A related person on a client record, with identity, contact, address and ID proof fields.
    /// Several fields come in pairs with an Other variant, such as State and StateOther or IDProof
    /// and IDProofOther, stored side by side as separate strings.
    /// </summary>
    public class DravonixDirectorDetail
    {
        /// <summary>
        /// SlNo and SerialNo are two separate string properties. Setting one does not set the
        /// other.
        /// </summary>
        public string SlNo { set; get; }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string PreFix { set; get; }
        public string Name { set; get; }
        public string FatherSpouse { set; get; }
        public string FatherSpousePrefix { set; get; }
        public string Father { set; get; }
        public string MotherPrefix { set; get; }
        public string MotherName { set; get; }
        public string Gender { set; get; }
        public string Designation { set; get; }
        public System.Nullable<System.DateTime> DOB { set; get; }
        public string PANNO { set; get; }
        public string UID { set; get; }
        public string DIN { set; get; }
        public string Status { set; get; }
        public string Email { set; get; }
        public string ISD { set; get; }
        public string STD { set; get; }
        public string Phone { set; get; }
        public string Mobile { set; get; }
        public string Address1 { set; get; }
        public string Address2 { set; get; }
        public string Address3 { set; get; }
        public string City { set; get; }
        public string Pincode { set; get; }
        public string District { set; get; }
        public string State { set; get; }
        public string StateOther { set; get; }
        public string Country { set; get; }
        public string IDProof { set; get; }
        public string IDProofOther { set; get; }
        public string IDRefNo { set; get; }
        /// <summary>
        /// IDRoofDate and IDProofExpiryDate are nullable, so a missing date stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> IDRoofDate { set; get; }
        public System.Nullable<System.DateTime> IDProofExpiryDate { set; get; }
        public string Delete { set; get; }
        public string SerialNo { set; get; }
        public string AddressProof { set; get; }
        public string AddressProofNo { set; get; }
    }

    /// <summary>
    /// Result returned for an eKYC request, identified by RequestID and ClientCode.
    /// </summary>
    public class DravonixEKYCResponse
    {
        public string StatusCode { set; get; }
        public string ClientCode { set; get; }
        /// <summary>
        /// Nullable, so a response can be built before a request date is known.
        /// </summary>
        public Nullable<DateTime> RequestDate { set; get; }
        /// <summary>
        /// ResponseLog and exception are lists that no constructor creates. They are null until
        /// assigned, so a caller must create a list before adding entries to it.
        /// </summary>
        public List<string> ResponseLog { set; get; }
        /// <summary>
        /// Newtonsoft.Json writes this under the lower-case key "exception". Its reader matches
        /// property names case-insensitively by default, so "Exception" in incoming JSON also fills
        /// it.
        /// </summary>
        public List<string> exception { set; get; }
        public string RequestID { set; get; }
    }

    /// <summary>
    /// A client's registration on one exchange. The code and name of both the exchange and the
    /// category are carried as separate strings.
    /// </summary>
    public class DravonixExchangeDetail
    {
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string ExchangeID { set; get; }
        public string ExchangeName { set; get; }
        public string CategoryCode { set; get; }
        public string CategoryName { set; get; }
        public string Remark { set; get; }
        public string ActiveFlag { set; get; }
        public string UCC { set; get; }
    }

    /// <summary>
    /// Core identity and profile of one client. Dates are nullable, so an unknown date stays null
    /// instead of becoming DateTime.MinValue.
    /// </summary>
    public class DravonixKYCDetail
    {
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public System.Nullable<System.DateTime> OpenDate { set; get; }
        public System.Nullable<System.DateTime> CloseDate { set; get; }
        public string PanNo { set; get; }
        public string ClientType { set; get; }
        public string ClientStatus { set; get; }
        public string ClientName { set; get; }
        public System.Nullable<System.DateTime> Dob { set; get; }
        public string FatherOrSpouse { set; get; }
        public string FatherPrefix { set; get; }
        public string FatherName { set; get; }
        public string MotherPrefix { set; get; }
        public string MotherName { set; get; }
        public string Maidenprefix { set; get; }
        public string MaidenName { set; get; }
        public string Gender { set; get; }
        public string MaritalStatus { set; get; }
        public string ResidentialStatus { set; get; }
        public string Citizenship { set; get; }
        public string IDProof { set; get; }
        public string IDProofRef { set; get; }
        public System.Nullable<System.DateTime> IDProofExpiry { set; get; }
        public string Aadhar { set; get; }
        public string IPVEmployee { set; get; }
        public System.Nullable<System.DateTime> IPVDate { set; get; }
        public System.Nullable<System.DateTime> DOC { set; get; }
        public string IncorporationPlace { set; get; }
        public string CIN { set; get; }
        public string RegistrationNo { set; get; }
        public System.Nullable<System.DateTime> RegistrationDate { set; get; }
        public string RegistrationPlace { set; get; }
        public string RegistrationAuthority { set; get; }
        /// <summary>
        /// AnnualIncome is a string, while NetWorth below is a nullable decimal. Only NetWorth can
        /// be compared or totalled without parsing first.
        /// </summary>
        public string AnnualIncome { set; get; }
        public System.Nullable<DateTime> AnnualIncomeDate { set; get; }
        /// <summary>
        /// Decimal, unlike the double amounts in the other classes here. Converting a double into
        /// this field can show rounding that the decimal would not have had.
        /// </summary>
        public System.Nullable<decimal> NetWorth { set; get; }
        public System.Nullable<System.DateTime> NetWorthDate { set; get; }
        public string PEP { set; get; }
        public string Occupation { set; get; }
        public string OccupationOther { set; get; }
        public string BranchID { set; get; }
        public string SubBranchID { set; get; }
        public string RMCode { set; get; }
        public string FamilyID { set; get; }
        public string ModificationStatus { set; get; }
        public string CKYCCategory { set; get; }
        public string TypeOfDoc { set; get; }

    }

    /// <summary>
    /// One bank account of a client. The account and branch address fields come first, followed by
    /// ECS mandate and payment gateway fields in the same flat row.
    /// </summary>
    public class DravonixBankDetail
    {
        public string BankID { set; get; }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string PrimaryFlag { set; get; }
        public string BankAccountNumber { set; get; }
        public string BankAccountType { set; get; }
        public string BankIFSC { set; get; }
        public string BankMICR { set; get; }
        public string ChequePrintName { set; get; }
        public string BankCode { set; get; }
        public string BankAddress1 { set; get; }
        public string BankAddress2 { set; get; }
        public string BankAddress3 { set; get; }
        public string BankCity { set; get; }
        public string BankPincode { set; get; }
        public string BankState { set; get; }
        public string BankSateOther { set; get; }
        public string BankCountry { set; get; }
        public string PaymentMode { set; get; }
        public string Delete { set; get; }
        public string POAFlag { set; get; }
        public System.Nullable<System.DateTime> POADate { set; get; }
        public string BankName { set; get; }
        public string CustomerID { set; get; }
        public string UMRN { set; get; }
        public System.Nullable<System.DateTime> ECSMandateDate { set; get; }
        /// <summary>
        /// ECSFromDate and ECSToDate are nullable and independent of the string flag
        /// ECSUntilCancel. Nothing here clears ECSToDate when ECSUntilCancel is set.
        /// </summary>
        public System.Nullable<System.DateTime> ECSFromDate { set; get; }
        public System.Nullable<System.DateTime> ECSToDate { set; get; }
        public string ECSUntilCancel { set; get; }
        public string ECSStatus { set; get; }
        public string ECSFrequency { set; get; }
        /// <summary>
        /// Nullable, so null means no limit was supplied, which is different from a limit of 0.
        /// </summary>
        public System.Nullable<double> ECSLimit { set; get; }
        public string AutoDebit { set; get; }
        public string RejectionReason { set; get; }
        public string RBIApprovalNo { set; get; }
        public string PISAccountNo { set; get; }
        public string BankShortCode { set; get; }
        public string PGCode { set; get; }
        public string ACHCustomerID { set; get; }
        public string BankDomain { set; get; }
        public string FundMandate { set; get; }
    }

    /// <summary>
    /// Aggregate sent for a full client record. Every part uses the Masters types, not the
    /// Dravonix* classes in this file, so changes to those classes don't affect this shape.
    /// </summary>
    public class DravonixClientDetail
    {
        /// <summary>
        /// KYCDetail, BankDetail, NomineeDetail, BackOfficeDetail and BrokerageMappingDetail are
        /// single objects, and every other part is a list. All of them start null, so a part that
        /// is left out arrives as null rather than as an empty list.
        /// </summary>
        public Masters.ClientKYCMaster KYCDetail { get; set; }
        public List<Dravonix.Models.Masters.AddressMaster> AddressDetail { get; set; }
        public List<Dravonix.Models.Masters.ContactDetail> ContactDetail { get; set; }
        public Masters.BankDetail BankDetail { get; set; }
        public List<Masters.DepositoryDetail> DepositoryDetail { get; set; }
        /// <summary>
        /// Property names and element types differ here: DirectorDetail holds
        /// Masters.RelatedPersonDetail and LEDocumentDetail holds Masters.DirectorDocument. Code
        /// that maps from the Dravonix* classes has to match parts by type, not by name.
        /// </summary>
        public List<Masters.RelatedPersonDetail> DirectorDetail { get; set; }
        public Masters.ClientNomineePost NomineeDetail { get; set; }
        public List<Dravonix.Models.Masters.ClientExchangeDetail> ExchangeDetail { get; set; }
        public List<Masters.ClientSegmentMaster> SegmentDetail { get; set; }
        public List<Masters.ClientDocument> ClientDocumentDetail { get; set; }
        public List<Masters.DirectorDocument> LEDocumentDetail { get; set; }
        public Masters.ClientBackOfficeDetail BackOfficeDetail { get; set; }
        public Masters.BrokerageMappingDetail BrokerageMappingDetail { get; set; }
        public List<Masters.OtherHolderDetail> OtherHolderDetail { get; set; }
        public List<Masters.DPSlabMapping> DPSlabMapping { get; set; }
        public List<Masters.UBOClientDetail> ClientUBODetail { get; set; }
    }

    /// <summary>
    /// Same members as DravonixClientDocumentDetail, plus SerialNo. The two classes share no base
    /// type, so a change to one is not carried into the other.
    /// </summary>
    public class DravonixLegalEntityDocumentDetail
    {
        public DravonixLegalEntityDocumentDetail()
        {
            // Presets Delete to "N", as DravonixClientDocumentDetail does.
            this.Delete = "N";
        }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string DocumentID { set; get; }
        public string DocumentName { set; get; }
        public string DocumentFileName { set; get; }
        public string Remarks { set; get; }
        public string DataAvilable { set; get; }
        public string FilePath { set; get; }
        public byte[] DocData { set; get; }
        public string Delete { set; get; }
        public string SerialNo { set; get; }
    }

    /// <summary>
    /// One nominee of a client, with identity, address, address proof and contact fields in a
    /// single flat row.
    /// </summary>
    public class DravonixNomineeDetail
    {
        public string SLNO { set; get; }
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string NomineeType { set; get; }
        public string Relation { set; get; }
        public string PreFix { set; get; }
        public string Name { set; get; }
        public string FatherSpouse { set; get; }
        public string FatherPreFix { set; get; }
        public string FatherName { set; get; }
        public string MotherPreFix { set; get; }
        public string MotherName { set; get; }
        public string MaidenPreFix { set; get; }
        public string MaidenName { set; get; }
        public Nullable<DateTime> DOB { set; get; }
        public string PANNO { set; get; }
        public string UID { set; get; }
        public string Gender { set; get; }
        public string MaritalStatus { set; get; }
        public string ResidentialStatus { set; get; }
        public string Nationnality { set; get; }
        public string Occupation { set; get; }
        public string OccupationOther { set; get; }
        public string IDProof { set; get; }
        public string IDProofRefNo { set; get; }
        public string Address1 { set; get; }
        public string Address2 { set; get; }
        public string Address3 { set; get; }
        public string City { set; get; }
        public string Pincode { set; get; }
        public string District { set; get; }
        public string State { set; get; }
        public string StateOther { set; get; }
        public string Country { set; get; }
        public string AddressProof { set; get; }
        public string AddressProofOther { set; get; }
        public string AddressProofRef { set; get; }
        public Nullable<DateTime> AddressProofDate { set; get; }
        public Nullable<DateTime> AddressProofDateExpiry { set; get; }
        public string Delete { set; get; }
        /// <summary>
        /// Nothing here checks that the shares across a client's nominees add up to 100. Summing
        /// doubles can leave small rounding errors, so any total check should allow a tolerance.
        /// </summary>
        public Nullable<double> SharePercentage { set; get; }
        public string EmailID { set; get; }
        public string ISD { set; get; }
        public string Mobile { set; get; }
        public string MinorInd { set; get; }
        /// <summary>
        /// NomineeSerialNo is separate from SLNO. Setting one does not set the other.
        /// </summary>
        public string NomineeSerialNo { set; get; }
    }

    /// <summary>
    /// A client's activation on one exchange segment, with active and inactive dates and UCC export
    /// fields.
    /// </summary>
    public class DravonixSegmentDetail
    {
        public string FirmID { set; get; }
        public string ClientCode { set; get; }
        public string ExchangeID { set; get; }
        public string ExchangeName { set; get; }
        public string SegmentID { set; get; }
        public string SegmentName { set; get; }
        /// <summary>
        /// ActiveDate and InactiveDate are nullable and independent. No check here keeps
        /// InactiveDate after ActiveDate.
        /// </summary>
        public Nullable<DateTime> ActiveDate { set; get; }
        public Nullable<DateTime> InactiveDate { set; get; }
        public string TradingAllow { set; get; }
        public string Remarks { set; get; }
        public string Chnage { set; get; }
        public string CPCode { set; get; }
        public string CMID { set; get; }
        /// <summary>
        /// UCCExported, UCCExportDate, UCCExportBy and UCCSuccess are independent fields. Nothing
        /// here sets one from another, so callers keep them consistent.
        /// </summary>
        public string UCCExported { set; get; }
        public Nullable<DateTime> UCCExportDate { set; get; }
        public string UCCExportBy { set; get; }
        public string UCCSuccess { set; get; }
        public string UCCClassification { set; get; }
    }
}
