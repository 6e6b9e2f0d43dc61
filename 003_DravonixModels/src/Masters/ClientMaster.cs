/*
 * Plain data records for client master data under NSDL- and CDSL-prefixed types: addresses, bank
 * accounts, signatories, book requests, a KYC row, contacts, a CM row and export filters. The
 * types are public get/set properties with no validation, so any string, null included, is
 * accepted, and any checks fall to the code that fills or reads them. CDSLClientMasterDetailAO
 * gathers one client's sections as lists, and the two BookRequestReq types wrap lists of requests.
 * Only CDSLClientMasterMainDetail and CDSLClientDetailExportParameters set defaults; all other
 * members start as null.
 */
using Dravonix.Models.Masters;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// One address row for a client. It carries FirmID and ClientCode beside its own AddressID, so
    /// a row can be matched to its client from its own fields, with no parent object.
    /// </summary>
    public class NSDLAddressMasterAO
      
    {
	    public string AddressID{get; set;}
	    public string FirmID{get; set;}
	    public string ClientCode{get; set;}
	    /// <summary>
	    /// AddressType and AddressPrimary are free strings, not an enum or a bool. The set of
	    /// allowed values, and which value marks the primary address, is decided by the code that
	    /// reads them.
	    /// </summary>
	    public string AddressType{get; set;}
	    public string AddressLine1{get; set;}
	    public string AddressLine2{get; set;}
	    public string AddressLine3{get; set;}
	    public string AddressCity{get; set;}
	    public string AddressPincode{get; set;}
	    public string District{get; set;}
	    public string AddressState{get; set;}
	    public string AddressCountry{get; set;}
	    public string AddressPrimary{get; set;}
	    public string AddressProof{get; set;}
	    public string AddressProofOther{get; set;}
	    /// <summary>
	    /// Both proof dates are nullable, so a proof with no known date or no expiry is stored as
	    /// null rather than as DateTime.MinValue. Nothing here checks that AddressProofExpiry falls
	    /// after AddressProofDate.
	    /// </summary>
	    public Nullable<DateTime> AddressProofDate{get; set;}
	    public Nullable<DateTime> AddressProofExpiry{get; set;}
	    public string AddressProofRef{get; set;}
	    /// <summary>
	    /// AddressStateOther sits beside AddressState, just as AddressProofOther sits beside
	    /// AddressProof. Nothing in the class links either pair, so keeping them consistent is left
	    /// to callers.
	    /// </summary>
	    public string AddressStateOther{get; set;}
	    /// <summary>
	    /// Delete has no default here. NSDLClientDocumentAO sets its Delete to "N" in a
	    /// constructor, but a new address row carries null until the field is set.
	    /// </summary>
	    public string Delete{get; set;}
	    public string AddressProofIssuedBy{get; set;}
    }
    /// <summary>
    /// AccountID and SignatoryID sit side by side with HolderIndicator as free text. Nothing here
    /// fixes the format of RowDetail, and, as on the address row, Delete starts as null.
    /// </summary>
    public class NSDLAuthSignDetailAO
    {
       public string RowDetail{get; set;}
	   public string FirmID{get; set;}
	   public string AccountID{get; set;}
	   public string HolderIndicator{get; set;}
	   public string SignatoryID{get; set;}
	   public string Delete{get; set;}
    }
    /// <summary>
    /// A bank account row for a client. Its dates and ECSLimit are nullable, so an unset value
    /// stays apart from zero or a default date; every other field is optional text.
    /// </summary>
    public class NSDLBankDetailAO
    {
        public string BankID{get; set;}
		public string FirmID{get; set;}
		public string ClientCode{get; set;}
		public string PrimaryFlag{get; set;}
		public string BankAccountNumber{get; set;}
		public string BankAccountType{get; set;}
		public string BankIFSC{get; set;}
		public string BankMICR{get; set;}
		public string ChequePrintName{get; set;}
		public string BankCode{get; set;}
		public string BankAddress1{get; set;}
		public string BankAddress2{get; set;}
		public string BankAddress3{get; set;}
		public string BankAddress4{get; set;}
		public string BankCity{get; set;}
		public string BankPincode{get; set;}
		public string BankState{get; set;}
		public string BankSateOther{get; set;}
		public string BankCountry{get; set;}
		public string PaymentMode{get; set;}
		public string Delete{get; set;}
		public string POAFlag{get; set;}
		public Nullable<DateTime> POADate{get; set;}
		public string BankName{get; set;}
		public string CustomerID{get; set;}
		public string UMRN{get; set;}
		/// <summary>
		/// ECSFromDate and ECSToDate are set independently. Nothing here checks that the from date
		/// comes before the to date, or that they agree with ECSUntilCancel or ECSStatus.
		/// </summary>
		public Nullable<DateTime> ECSMandateDate{get; set;}
		public Nullable<DateTime> ECSFromDate{get; set;}
		public Nullable<DateTime> ECSToDate{get; set;}
		public string ECSUntilCancel{get; set;}
		public string ECSStatus{get; set;}
		public string ECSFrequency{get; set;}
		/// <summary>
		/// A double holds binary fractions, so a limit such as 0.1 is stored only approximately.
		/// Being nullable, it keeps an unset limit apart from a limit of 0.
		/// </summary>
		public Nullable<double> ECSLimit{get; set;}
		public string AutoDebit{get; set;}
		public string RBIRefrenceNo{get; set;}
		public Nullable<DateTime> RBIApprovalDate{get; set;}
		public string UPIID{get; set;}
		public string TaxDeductionStatus{get; set;}
		/// <summary>
		/// BankStateName and BankCountryName are stored apart from BankState and BankCountry, so
		/// the two forms can differ unless the filling code keeps them aligned.
		/// </summary>
		public string BankStateName{get; set;}
		public string BankCountryName{get; set;}
    }
    /// <summary>
    /// Wraps many NSDLBookRequest rows so they can travel in one object. The list is not created
    /// here, so it is null until assigned, and readers should check for null before iterating.
    /// </summary>
    public class NSDLBookRequestReq
    {
	    public List<NSDLBookRequest> NSDLBookRequestData {get;set;}
    }
    /// <summary>
    /// Address and contact fields for one account. Mobile and phone numbers are split into an ISD
    /// part and a number part, all kept as strings. The property set matches
    /// CDSLBookRequestAddressMaster field for field.
    /// </summary>
    public class NSDLBookRequestAddressMaster
    {
	    public string FirmID{get; set;}
	    public string AccountID{get; set;}
	    public string Address1{get; set;}
	    public string Address2{get; set;}
	    public string Address3{get; set;}
	    public string City{get; set;}
	    public string StateName{get; set;}
	    public string CountryName{get; set;}
	    public string District{get; set;}
	    public string MobileISD{get; set;}
	    public string MobileNo{get; set;}
	    public string PhoneIsd{get; set;}
	    public string PhoneNo{get; set;}
	    public string EmailId{get; set;}
	    public string PINCode{get; set;}
    }
    /// <summary>
    /// Has the same property names and types as CDSLBookRequest, yet the two are separate classes
    /// with no shared base. A field added to one therefore does not appear in the other.
    /// </summary>
    public class NSDLBookRequest
    {
	    public string FirmID{get; set;}
	    public string RequestID{get; set;}
	    public Nullable<DateTime> RequestDate{get; set;}
	    public string RequestType{get; set;}
	    public string RequestMode{get; set;}
	    public string AccountID{get; set;}
	    public string AccountName{get; set;}
	    public string BookType{get; set;}
	    public string DispatchMode{get; set;}
	    public string Remark{get; set;}
	    /// <summary>
	    /// BookSize is a nullable double, so a size such as 25 may arrive as 25.0 or as a
	    /// fractional value; nothing here rounds it or checks that it is above zero.
	    /// </summary>
	    public Nullable<double> BookSize{get; set;}
	    public string BearerName{get; set;}
	    /// <summary>
	    /// Maker and Checker each pair a user string with a nullable timestamp. Nothing here
	    /// requires the checker to differ from the maker or CheckerDate to follow MakerDate.
	    /// </summary>
	    public string Maker{get; set;}
	    public Nullable<DateTime> MakerDate{get; set;}
	    public string Checker{get; set;}
	    public Nullable<DateTime> CheckerDate{get; set;}

    }
    /// <summary>
    /// The CDSL counterpart of NSDLBookRequestReq. Its list is likewise null until assigned.
    /// </summary>
    public class CDSLBookRequestReq
    {
        public List<CDSLBookRequest> CDSLBookRequestData { get; set; }
    }
    public class CDSLBookRequest
    {
        public string FirmID{get; set;}
	    public string RequestID{get; set;}
	    /// <summary>
	    /// RequestDate is nullable, so a request built without a date passes through this type
	    /// unchanged.
	    /// </summary>
	    public Nullable<DateTime> RequestDate{get; set;}
	    public string RequestType{get; set;}
	    public string RequestMode{get; set;}
	    public string AccountID{get; set;}
	    public string AccountName{get; set;}
	    public string BookType{get; set;}
	    public string DispatchMode{get; set;}
	    public string Remark{get; set;}
	    public Nullable<double> BookSize{get; set;}
	    public string BearerName{get; set;}
	    public string Maker{get; set;}
	    public Nullable<DateTime> MakerDate{get; set;}
	    public string Checker{get; set;}
	    public Nullable<DateTime> CheckerDate{get; set;}
    }
    public class CDSLBookRequestAddressMaster
    {
        public string FirmID{get; set;}
	    public string AccountID{get; set;}
	    public string Address1{get; set;}
	    public string Address2{get; set;}
	    public string Address3{get; set;}
	    public string City{get; set;}
	    public string StateName{get; set;}
	    public string CountryName{get; set;}
	    public string District{get; set;}
	    public string MobileISD{get; set;}
	    public string MobileNo{get; set;}
	    public string PhoneIsd{get; set;}
	    public string PhoneNo{get; set;}
	    public string EmailId{get; set;}
	    public string PINCode{get; set;}
    }
    /// <summary>
    /// A flat KYC row for one account, with over a hundred properties. Most codes and flags are
    /// strings and all dates and amounts are nullable, so a partly filled record is valid at the
    /// type level.
    /// </summary>
    public class CDSLClientKYCMasterAO
    {
	    public string FirmID{get; set;}
	    public string AccountID{get; set;}
	    public string AccountName{get; set;}
	    public Nullable<DateTime> OpenDate{get; set;}
	    public string BranchID{get; set;}
	    public string SubBranchID{get; set;}
	    public string PANNo{get; set;}
	    public string FamilyID{get; set;}
	    public string RMTLID{get; set;}
	    public string ClientStatus{get; set;}
	    public string ClientPrefix{get; set;}
	    public string ClientFirstName{get; set;}
	    public string ClientMiddleName{get; set;}
	    public string ClientLastName{get; set;}
	    public string ClientType{get; set;}
	    public string FatherName{get; set;}
	    public string MotherName{get; set;}
	    public string MaidenName{get; set;}
	    public Nullable<DateTime> DateOfBirth{get; set;}
	    public string Gender{get; set;}
	    public string MaritalStatus{get; set;}
	    public string Nationality{get; set;}
	    public string ResidentialStatus{get; set;}
	    public string Occupation{get; set;}
	    public string OccuoationOther{get; set;}
	    public string AadharNo{get; set;}
	    public Nullable<DateTime> DateOfComission{get; set;}
	    public string RegistrationNo{get; set;}
	    public Nullable<DateTime> RegistrationDate{get; set;}
	    public string RegistrationPlace{get; set;}
	    public string RegistrationAuth{get; set;}
	    public string AnnualIncomeCode{get; set;}
	    public Nullable<DateTime> AnnualIncomeDate{get; set;}
	    /// <summary>
	    /// NetworthAmount and NetworthDate are set independently, so an amount can be present
	    /// without its date or the reverse. Being a double, the amount is binary floating point
	    /// rather than decimal.
	    /// </summary>
	    public Nullable<double> NetworthAmount{get; set;}
	    public Nullable<DateTime> NetworthDate{get; set;}
	    public string SecPayOut{get; set;}
	    public string SettlementDays{get; set;}
	    public Nullable<DateTime> SettlementDate{get; set;}
	    public string RiskCategory{get; set;}
	    public string RGESSFlag{get; set;}
	    public string TradingSoftwareType{get; set;}
	    public string CTCLExport{get; set;}
	    public string BuyBackPosting{get; set;}
	    public Nullable<DateTime> LastTradingDate{get; set;}
	    public string Maker{get; set;}
	    public Nullable<DateTime> MakerDate{get; set;}
	    public string Checker{get; set;}
	    public Nullable<DateTime> CheckerDate{get; set;}
	    /// <summary>
	    /// ModifiedBy and ModifiedDate form a third user-and-timestamp pair beside Maker and
	    /// Checker. Nothing here fills any of them.
	    /// </summary>
	    public string ModifiedBy{get; set;}
	    public Nullable<DateTime> ModifiedDate{get; set;}
	    public string SmartRegistrationFlag{get; set;}
	    public string BOAccountStatus{get; set;}
	    public string FreezeSuspensionFlag{get; set;}
	    public string Category{get; set;}
	    public string Type{get; set;}
	    public string SubType{get; set;}
	    public string ProductCode{get; set;}
	    public string CCID{get; set;}
	    public string CCMemberID{get; set;}
	    public string ExchangeCode{get; set;}
	    public string TradingID{get; set;}
	    public string BOSTCycleCode{get; set;}
	    public Nullable<DateTime> BOCreationDate{get; set;}
	    public string DPIntRefrenceNo{get; set;}
	    public string ConformationWaived{get; set;}
	    public string TaxDeductionSTS{get; set;}
	    public string BOSettlementFlag{get; set;}
	    public string EducationCode{get; set;}
	    public string GeographicalCode{get; set;}
	    public string GroupID{get; set;}
	    public string LanguageCode{get; set;}
	    public string SecAccessCode{get; set;}
	    public string StaffRelative{get; set;}
	    public string StaffCode{get; set;}
	    public string RBIRefrenceNo{get; set;}
	    public Nullable<DateTime> RBIApprovalDate{get; set;}
	    public string SEBIRegistrationNo{get; set;}
	    /// <summary>
	    /// ClosureApprovedDate and ClosureDate are separate nullable dates, and nothing here orders
	    /// them or ties them to ClosureInitiated.
	    /// </summary>
	    public Nullable<DateTime> ClosureApprovedDate{get; set;}
	    public Nullable<DateTime> ClosureDate{get; set;}
	    public string TransferBOID{get; set;}
	    public string BalanceTransfer{get; set;}
	    public string ClosureReasonCode{get; set;}
	    public string ClosureInitiated{get; set;}
	    public string NameChangeReason{get; set;}
	    public string EmailSettlementFLag{get; set;}
	    public string CASMode{get; set;}
	    public string PreferedDPFlag{get; set;}
	    public string TrustRegistration{get; set;}
	    public string AnnualReportFlag{get; set;}
	    public string StandingInstFlag{get; set;}
	    public string EmailRTADownload{get; set;}
	    public string BSDAFlag{get; set;}
	    public string MasterPOAFlag{get; set;}
	    public string FamilyAccountFlag{get; set;}
	    public string CustodianPMSEmail{get; set;}
	    public string UserText1{get; set;}
	    public string UserText2{get; set;}
	    public string UserField3{get; set;}
	    public string ClosureRemark{get; set;}
	    public string UIDNo{get; set;}
	    public string UIDVerificationFlag{get; set;}
	    public string ElectronicConformation{get; set;}
	    public string ECSFlag{get; set;}
	    public string EmailAccountFlag{get; set;}
	    public string PANVarificationFlag{get; set;}
	    public string BOAccountOpeningSource{get; set;}
	    public string Exported{get; set;}
	    public string DISBookRequest{get; set;}
	    public string InstaBOID{get; set;}
	    public string ModeOfOperation{get; set;}
	    public string CKYCReferenceNo{get; set;}
	    public string NomineeOptOut{get; set;}
	    public string CommunicationPreference{get; set;}
	    public string NomineeStatement{get; set;}
	    public string BSDAModReason{get; set;}
    }
    /// <summary>
    /// Gathers one client's sections as lists, each null until assigned. The lists hold no
    /// references to each other, so any link between rows rests on the key strings they carry. For
    /// example, CDSLClientKYCMasterAO carries FirmID with AccountID, and CDSLContactMasterAO
    /// carries FirmID with ClientCode.
    /// </summary>
    public class CDSLClientMasterDetailAO
     {
        public List<CDSLClientKYCMasterAO> kycDetail { get; set; }
        public List<CDSLAddressMasterAO> addDetail { get; set; }
        public List<CDSLBankDetailAO> bankDetail { get; set; }
        public List<CDSLRelatedPersonMasterAO> relatedPersonDetail { get; set; }
        public List<CDSLContactMasterAO> contactDetail { get; set; }
        public List<CDSLNomineeMasterAO> nomineeDetail { get; set; }
        public List<CDSLPOALinkMasterAO> poaDetail { get; set; }
        public List<CDSLAuthSignDetailAO> authsignDetail { get; set; }
        public List<CDSLClientDocument> documentDetail { get; set; }
        /// <summary>
        /// ExpenseMappingDetail and BOUCCLinking are PascalCase while the other lists are
        /// camelCase. Any binding by exact, case-sensitive name sees the spellings as written.
        /// </summary>
        public List<CDSLExpenseMappingMain> ExpenseMappingDetail { get; set; }
        public List<CDBOUCCLinkingAO> BOUCCLinking { get; set; }
    }
    public class CDSLClientMasterMainDetail
    {
	    public string FirmID{get;set;}
	    public string RegistartionNo{get;set;}
	    public string Type{get;set;}
	    public string ClientCode{get;set;}
	    public string ClientName{get;set;}
	    public string ClientType{get;set;}
	    public string PanNo{get;set;}
	    public string PanExempt{get;set;}
	    public Nullable<DateTime> DOB{get;set;}
	    public string Branch{get;set;}
	    public string SubBranch{get;set;}
	    public string RMCode{get;set;}
	    public string FamilyID{get;set;}
	    /// <summary>
	    /// The backing field starts at "ACC", so a new instance reports that ModuleType until its
	    /// setter runs. The setter stores any value, null included, without checks.
	    /// </summary>
	    private string _ModuleType = "ACC";
	    public string ModuleType { get { return _ModuleType; } set { _ModuleType = value; } }
    }
    /// <summary>
    /// Identifiers and a postal address for one CM row, all strings. The address uses
    /// AddressLine1-3, City, State, Country and Pincode, not the Address1-3, StateName and PINCode
    /// names used by the book request address types.
    /// </summary>
    public class CDSLCMMaster
     {
        public string FirmID { get; set; }
        public string CMID { get; set; }
        public string CMName { get; set; }
        public string ExchangeID { get; set; }
        public string CHID { get; set; }
        public string TradeID { get; set; }
        public string PrincipalAccount { get; set; }
        public string UnifiedSettlementAccount { get; set; }
        public string CISA { get; set; }
        public string EPAccount { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Pincode { get; set; }
    }
    /// <summary>
    /// ISD, STD and ContactNo hold a phone number in three parts. They are kept as text, which
    /// keeps any leading zeros that a numeric type would drop, and ContactEmail shares the row.
    /// </summary>
    public class CDSLContactMasterAO
    {
	    public string FirmID{get; set;}
	    public string ContactID{get; set;}
	    public string ClientCode{get; set;}
	    public string ContactType{get; set;}
	    public string ISD{get; set;}
	    public string STD{get; set;}
	    public string ContactNo{get; set;}
	    public string ContactEmail{get; set;}
	    public string PrimaryFlag{get; set;}
	    public string ActiveFlag{get; set;}
	    /// <summary>
	    /// InactiveDate is nullable and set independently of ActiveFlag; nothing here keeps the two
	    /// consistent.
	    /// </summary>
	    public Nullable<DateTime> InactiveDate{get; set;}
	    public string Remark{get; set;}
	    public string Delete{get; set;}
	    public string RelatedTo{get; set;}
	    public string SmartRegistrationFlag{get; set;}

    }

    /// <summary>
    /// Filters for exporting CDSL client data, extending DravonixRequest. FromDate and ToDate are
    /// nullable, so either end of the range may be left open.
    /// </summary>
    public class CDSLClientDetailExportParameters : Dravonix.Models.DravonixRequest
    {
        /// <summary>
        /// Nothing here checks that FromDate is on or before ToDate, so a reversed range passes
        /// through unchanged.
        /// </summary>
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }

        public string ExportType { get; set; }
        public string BranchCode { get; set; }


        public bool DataChecking { get; set; }

        public string CDSLUser { get; set; }
        public string RequestFrom { get; set; }
        public string SoftType { get; set; }

        public string UploadType { get; set; }
        /// <summary>
        /// CodeList is a single string; any splitting into separate codes is left to the code that
        /// reads it.
        /// </summary>
        public string CodeList { get; set; }

        /// <summary>
        /// Sets two defaults. Object initializers and later setters run after this body, so values
        /// a caller supplies replace them. DataChecking = false matches the bool default, while
        /// UploadType would otherwise be null, so a caller that never sets it gets "FILE".
        /// </summary>
        public CDSLClientDetailExportParameters()
        {
            DataChecking = false;
            UploadType = "FILE";
        }
    }



}
