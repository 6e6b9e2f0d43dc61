/*
 * Data holders for back-office master records: TDS rates, settlement, interest and brokerage
 * settings, bank deposits, CTCL identifiers and templates, and a client's detailed profile and
 * documents. ClientMasterDetail and NSDLSignatoryMainDetail bundle lists of records, so a whole
 * client or signatory set can be passed as one object. Only ClientDocument has logic of its own, a
 * default of "N" for Delete; every other member is an auto-property that keeps whatever is
 * assigned. Most dates are nullable, but InterestSlabMapping and ClientMasterReport have
 * non-nullable DateTime values that hold DateTime.MinValue when not set.
 */
using Dravonix.Models.MastersValidator;
using Dravonix.Models.ClientMasterOnline;

using System;
using Dravonix.Models.Advisory;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    
    /// <summary>
    /// One TDS rule per firm, account type and section from a start date. TDSPercentage and TAX are
    /// nullable, so a missing rate reads as null rather than as zero.
    /// </summary>
    public class TDSMaster
    {
        public string FirmID { get; set; }
        public string AccountType { get; set; }
        public string Section { get; set; }
        public string Descpription { get; set; }
        public double? TDSPercentage { get; set; }
        public double? TAX { get; set; }
        public string ControlAccount { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public class NSDLSignatoryMainDetail
    {
        /// <summary>
        /// Neither list has an initializer, so both are null until a caller assigns them; adding to
        /// or iterating them before that throws NullReferenceException.
        /// </summary>
        public List<NSDLCorpSignMaster> CorporateDetail { get; set; }
        public List<NSDLAuthSignMaster> AutherisedDetail { get; set; }
    }

    /// <summary>
    /// Ties a template ID and name to an UpToDay bound. DELETEE is a plain string with no default,
    /// unlike ClientDocument.Delete.
    /// </summary>
    public class AgeingTemplateNew
    {
        public string FirmID { get; set; }
        public string TID { get; set; }
        public string TName { get; set; }
        public double? UpToDay { get; set; }
        public string DELETEE { get; set; }
    }
    /// <summary>
    /// Settlement settings per firm, exchange and segment. The numeric settings are nullable
    /// doubles, while Margin and Variance are strings.
    /// </summary>
    public class SettlementPolicyMaster
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public double? RetaintionAmount { get; set; }
        public string Margin { get; set; }
        public string Variance { get; set; }
        public double? AdvanceDays { get; set; }
        public double? NonTradedAdvanceDays { get; set; }
        public double? AdnlMarginPer { get; set; }
    }
    /// <summary>
    /// One deposit for an exchange, segment and account, with its bank, start and maturity dates
    /// and amount. Cash and security margin are held both as percentages and as amounts, and
    /// nothing here derives one from the other. For example, Amount 100000 with CashMarginPer 50
    /// leaves CashMargin unchanged rather than setting it to 50000, so whoever fills the object
    /// must keep the pairs consistent.
    /// </summary>
    public class BGFDMaster
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string DepositType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string RefrenceNo { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public double? Amount { get; set; }
        public string Purpose { get; set; }
        public double? COMMRate { get; set; }
        public double? CashMarginPer { get; set; }
        public double? SecMarginPer { get; set; }
        public double? CashMargin { get; set; }
        public double? SecMargin { get; set; }
        /// <summary>
        /// The flag and the nullable date are independent, so LiqDateDate can be null whatever
        /// LiqDateFlag holds.
        /// </summary>
        public string LiqDateFlag { get; set; }
        public DateTime? LiqDateDate { get; set; }
        public string BMCCode { get; set; }
        public string FDRCode { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Remark { get; set; }
    }
    /// <summary>
    /// BrokUpToDecimal is a string here but a nullable double in ClientBrokerageFixes, so copying a
    /// value between the two classes needs a conversion that can fail on non-numeric text.
    /// </summary>
    public class BrokerageDefaultFixes
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BrokUpToDecimal { get; set; }
        public string BrokRoundFlag { get; set; }
        public string StrikePremium { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// A share percentage for an expense code, exchange, segment and account from a start date.
    /// Percentage and MinimumPercentage are both nullable, and nothing checks that the minimum does
    /// not exceed the percentage.
    /// </summary>
    public class ClientShareMapping
    {
        public string FirmID { get; set; }
        public string ExpenceCode { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }
        public double? Percentage { get; set; }
        public double? MinimumPercentage { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// Delete here is a plain auto-property that starts as null. This differs from
    /// ClientDocument.Delete, which starts as "N".
    /// </summary>
    public class CTCLIDMaster
    {
        public string Delete { get; set; }
        public string FirmID { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        public string IDType { get; set; }
        public string CTCLID { get; set; }
        public DateTime? StartDate { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string SoftwareType { get; set; }
        public string UserID { get; set; }
    }
    /// <summary>
    /// A template with a script, target file name and auto-export setting. LastExportBy and
    /// LastExportDate are separate fields that the export code must update together.
    /// </summary>
    public class CTCLTemplate
    {
        public string FirmID { get; set; }
        public string TemplateID { get; set; }
        public string TemplateType { get; set; }
        public string FileName { get; set; }
        public string Script { get; set; }
        public string Active { get; set; }
        public string Remarks { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public string Flag { get; set; }
        public string AutoExportEnable { get; set; }
        public string LastExportBy { get; set; }
        public DateTime? LastExportDate { get; set; }
        public string UsedVariables { get; set; }
    }
    /// <summary>
    /// Interest calculation options per firm. Every option is a string except CashMargin and
    /// TradedDays, which are nullable doubles.
    /// </summary>
    public class InterestPolicyMaster
    {
        public string FirmID { get; set; }
        public string Margin { get; set; }
        public string MarginHolding { get; set; }
        public string Holding { get; set; }
        public string FDBG { get; set; }
        public double? CashMargin { get; set; }
        public string ExceedMargin { get; set; }
        public string DPHolding { get; set; }
        public double? TradedDays { get; set; }
        public string FinOnFdate { get; set; }
        public string CapMargin { get; set; }
        public string EPay { get; set; }
        public string AppCashSecAsFin { get; set; }
        public string MarginAsPeak { get; set; }
        public string MtfNonMtfCombine { get; set; }
        public string MultipleInterestFlag { get; set; }
        public string MgnHoldingApproved { get; set; }
        public string MtfPostingDefProduct { get; set; }
        public string EntrySelectFlag { get; set; }
        public string MtfNarr { get; set; }
        public string FundingIntControl { get; set; }
        public string GraceDayType { get; set; }
        public string ClientStatusOnly { get; set; }
    }
    /// <summary>
    /// Maps a slab and expense code to an account type or account. StartDate and UpdateDate are
    /// non-nullable, unlike most dates here, so an object built without them holds
    /// DateTime.MinValue. Code reading them cannot test for null to detect a missing date.
    /// </summary>
    public class InterestSlabMapping
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public string AccountID { get; set; }
        public DateTime StartDate { get; set; }
        public string InterestType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public double? GraceDays { get; set; }
        public double? InterestBrokSkip { get; set; }
        public string CreditPosting { get; set; }
        public string DebitPosting { get; set; }
    }
    /// <summary>
    /// Rates for one slab and expense code. It shares FirmID and SlabID with InterestSlabMapping;
    /// the debit, credit, minimum and MTF values are nullable.
    /// </summary>
    public class InterestSlabDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ExpenceCode { get; set; }
        public double? DebitPer { get; set; }
        public double? CreditPer { get; set; }
        public double? InterestMinimum { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public double? MTFPer { get; set; }
    }
    /// <summary>
    /// Back-office attributes for one firm and account. ClientMasterDetail carries a list of these
    /// in backofficeDetail.
    /// </summary>
    public class ClientBackOfficeDetail
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }
        public string ProtectedAccount { get; set; }
        public string ModifyRemark { get; set; }
        public string UIDEnrollmentNo { get; set; }
        public string PayoutFlag { get; set; }
        public string SettlementDay { get; set; }
        public string CKYCRefNo { get; set; }
        public string KYCMode { get; set; }
        public double? CKYCBatchNo { get; set; }
        public DateTime? CKYCExportDate { get; set; }
        public string CKYCExportUser { get; set; }
        public string KRAType { get; set; }
        public double? KYCBatchNo { get; set; }
        public DateTime? KYCExportDate { get; set; }
        public string KYCExportBy { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string RiskCategory { get; set; }
        public string RGESSFlag { get; set; }
        public string TradingSoftwareType { get; set; }
        public string CTCLExport { get; set; }
        public string BuyBackPosting { get; set; }
        public string KYCReferenceNo { get; set; }
        public string PaymentType { get; set; }
        public string CTCLCategory { get; set; }
        public string AadharVirtualID { get; set; }
        public string GSTRegistrationNo { get; set; }
        public DateTime? GSTRegistrationDate { get; set; }
        public string UPIID { get; set; }
        public string FATCAFlag { get; set; }
        public string MinorFlag { get; set; }
        public string MTFStatus { get; set; }
        public DateTime? MTFStatusDate { get; set; }
        public string MTFRemarks { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string DormateRemark { get; set; }
        public string DormateUpdateBy { get; set; }
        public DateTime? DormateUpdateDate { get; set; }
        public double? ClientShare { get; set; }
        public string Status { get; set; }
        public string StatusDesc { get; set; }
        public string CSC { get; set; }
        public string APPANNo { get; set; }
        public string CKYCCategory { get; set; }
        public string TypeOfDoc { get; set; }
        public string NomineeOptFlag { get; set; }
        public string UnTracedFlag { get; set; }
        public string EducationCode { get; set; }
        public string OtherMktExperience { get; set; }
        public string StockMktExperience { get; set; }
        public string DerivativeMktExperience { get; set; }
        public string LanguageCode { get; set; }
        public string FATCACountry { get; set; }
        public string FATCATin { get; set; }
        public DateTime? FATCADate { get; set; }
        public DateTime? LastTradeDate { get; set; }
        public string CVLKRAStatus { get; set; }
        public string UPIOptFlag { get; set; }
        public string POAExempt { get; set; }
        public double? HoldPayoutAmount { get; set; }
        public string OnlineTrading { get; set; }
        public string KYCModifBatchFlag { get; set; }
        public string InstaBOID { get; set; }
        public string FATCABirthPlace { get; set; }
        public string FATCACountryOfBirth { get; set; }
        public string FATCATINExempt { get; set; }
        public string FATCATINExemptReason { get; set; }
        public double? AnnualIncomeAmount { get; set; }
        public double? MTFFundingLimit { get; set; }
        public string LUTNo { get; set; }
        public string SEZFlag { get; set; }
        public string DARPANID { get; set; }
        public string NPOFlag { get; set; }
        public DateTime? DARPANDT { get; set; }
        public DateTime? Dob { get; set; }
        public string DPNomStatementFlag { get; set; }
        public string FormNo { get; set; }
        public string ClientCategory { get; set; }
        public string ReferredBy { get; set; }
        public string NomStatementFlag { get; set; }
        public string CompanyType { get; set; }




    }


    /// <summary>
    /// Groups each list of a client's related records into one object. No list has an initializer,
    /// so each is null until assigned. A caller that fills only some lists leaves the others null
    /// rather than empty, so readers must check each list for null before using it.
    /// </summary>
    public class ClientMasterDetail
    {
        public List<ClientKYCMaster> kycDetail { get; set; }
        public List<AddressMaster> addDetail { get; set; }
        public List<BankDetail> bankDetail { get; set; }
        public List<DepositoryDetail> dpDetail { get; set; }
        public List<RelatedPersonDetail> relatedPersonDetail { get; set; }
        public List<ContactDetail> contactDetail { get; set; }
        public List<Nominee> nomineeDetail { get; set; }
        public List<ClientBrokerageMapping> brokMapping { get; set; }
        public List<ClientExchangeDetail> exchangeDetail { get; set; }
        public List<ClientSegmentMaster> segmentDetail { get; set; }
        public List<ClientCustomData> customDetail { get; set; }
        public List<ClientBackOfficeDetail> backofficeDetail { get; set; }
        public List<ClientDocument> documentDetail { get; set; }
        public List<OtherHolderDetail> OtherHolderDetail { get; set; }
        public List<AccountCustodianDetail> CustodianDetail { get; set; }
        public List<UBOClientDetail> UBOClientDetail { get; set; }
        public List<RemarkDetail> RemarkDetail { get; set; }
        public List<ClientMasterOnlineCallingLog> clientCallLogDetail { get; set; }
        public List<ClientPaymentDetailOnline> clientPayments { get; set; }
        public List<RiskProfile> RiskProfiles { get; set; }
        public List<SchemeSlabMapping> SchemeSlabMappings { get; set; }
    }
    /// <summary>
    /// Introducer brokerage sharing for an exchange, segment, slab and account from a start date.
    /// Delete is a string with no default, and IntroType is a nullable double rather than a string
    /// code.
    /// </summary>
    public class IntroBrokerageMapping
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountID { get; set; }
        public string IntroCode { get; set; }
        public DateTime? StartDate { get; set; }
        public double? JobbFutShare { get; set; }
        public double? DelvOptShare { get; set; }
        public double? UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string OptionBrokMethod { get; set; }
        public string AccountType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string Delete { get; set; }
        public double? IntroType { get; set; }
        public string Intro2ShareType { get; set; }
        public string DayMinimumBrokSharing { get; set; }
    }

    /// <summary>
    /// Links a field ID to its field name and custom display name for a firm.
    /// </summary>
    public class ClientCustomDefData
    {
        public string FirmID { get; set; }
        public string FieldID { get; set; }
        public string FieldName { get; set; }
        public string CustomFieldName { get; set; }
    }

    /// <summary>
    /// Carries the same brokerage rounding keys as BrokerageDefaultFixes plus the client's Name,
    /// Branch, SubBranch and SlabAccountID. BrokUpToDecimal is numeric here.
    /// </summary>
    public class ClientBrokerageFixes
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountType { get; set; }
        public string SlabAccountID { get; set; }
        public double? BrokUpToDecimal { get; set; }
        public string BrokRoundFlag { get; set; }
        public string StrikePremium { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// A narrower form of ClientDocument that carries the file bytes in DocData without the flags,
    /// path or maker fields.
    /// </summary>
    public class ClientDocumentData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Arrays are reference types, so assigning DocData from another object shares the same
        /// byte array rather than copying it.
        /// </summary>
        public byte[] DocData { get; set; }

    }
   
    /// <summary>
    /// Document metadata for an account, optionally with the file bytes or a file path, plus maker
    /// details.
    /// </summary>
    public class ClientDocument
    {
        /// <summary>
        /// Backing field for Delete, initialised to "N" so a new instance reports "N" before any
        /// setter runs.
        /// </summary>
        private string _delete = "N";

        /// <summary>
        /// Assigns "N" again through the setter, so a new instance reads "N" either way. An object
        /// initializer such as new ClientDocument { Delete = "Y" } runs after this constructor, so
        /// the instance ends up with "Y".
        /// </summary>
        public ClientDocument()
        {
            Delete = "N";

        }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string DocumentID { get; set; }
        public string DocumentName { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public string DataAvilable { get; set; }
        public string FilePath { get; set; }
        public byte[] DocData { get; set; }
        /// <summary>
        /// Stores any string, including null, through the backing field; there is no check that the
        /// value stays a valid flag.
        /// </summary>
        public string Delete { get { return _delete; } set { _delete = value; } }
        public string RequestFrom { get; set; }
        public string SequenceNo { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
    }

    /// <summary>
    /// A flat report row that joins account, grouping, address, contact, identity, income and KYC
    /// fields for one client.
    /// </summary>
    public class ClientMasterReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MainGroup { get; set; }
        public string SubGroup { get; set; }
        public string SubGroup1 { get; set; }
        /// <summary>
        /// Non-nullable, so a row with no open date holds DateTime.MinValue rather than null,
        /// unlike the other dates in this class.
        /// </summary>
        public DateTime OpenDate { get; set; }
        public string TaxState { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }

        public string RmtlID { get; set; }
        public string GSTRegistrationNo { get; set; }
        public string PANNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateName { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string MobileISD { get; set; }
        public string MobileNo { get; set; }
        public string PhoneIsd { get; set; }
        public string PhoneStd { get; set; }
        public string PhoneNo { get; set; }
        public string EmailId { get; set; }
        public string AccountType { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string MaidenName { get; set; }
        public string AadharNo { get; set; }

        public string AnnualIncome { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }

        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public DateTime? DateOfBirth { get; set; }

        public DateTime? LastTradeDate { get; set; }
        public DateTime? LastSettoffDate { get; set; }

        public string CKYCRefNo { get; set; }
        public string KYCUpload { get; set; }
        public string GenderCode { get; set; }
        public string GenderName { get; set; }
        public string CvlKRAStatus { get; set; }
        public string ClientType { get; set; }
    }

}
