/*
 * Holds one client's KYC and account attributes as a large set of settable properties with no
 * logic, defaults or validation. NSDLClientMasterDetail carries a list of these in kycDetail,
 * alongside the address, bank, nominee and back-office lists. Strings start as null and
 * Nullable<DateTime> or Nullable<decimal> properties start without a value. Similar-looking
 * properties are declared separately and never linked, so each must be read and written by its
 * exact name.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClientKYCMaster
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string PanNo { get; set; }
        public string ClientType { get; set; }
        public string ClientStatus { get; set; }
        public string ClientName { get; set; }
        public string ClientShortName { get; set; }
        /// <summary>
        /// Dob, IDProofExpiry, IPVDate, DOC and the other Nullable&lt;DateTime&gt; properties need
        /// a HasValue check before use. Reading Value on an empty one throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<DateTime> Dob { get; set; }
        public string FatherOrSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string Maidenprefix { get; set; }
        public string MaidenName { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Citizenship { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public Nullable<DateTime> IDProofExpiry { get; set; }
        public string Aadhar { get; set; }
        public string IPVEmployee { get; set; }
        public Nullable<DateTime> IPVDate { get; set; }
        public Nullable<DateTime> DOC { get; set; }
        public string IncorporationPlace { get; set; }
        public string CIN { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<DateTime> RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        public string AnnualIncome { get; set; }
        public Nullable<DateTime> AnnualIncomeDate { get; set; }
        /// <summary>
        /// NetWorth is a Nullable&lt;decimal&gt;, so it keeps exact decimal amounts, unlike the
        /// double amounts in the register classes. AnnualIncome beside it is plain text and is not
        /// parsed here.
        /// </summary>
        public Nullable<decimal> NetWorth { get; set; }
        public Nullable<DateTime> NetWorthDate { get; set; }
        public string PEP { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string RMCode { get; set; }
        public string FamilyID { get; set; }
        public string ModificationStatus { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public Nullable<DateTime> OpenDate { get; set; }
        public Nullable<DateTime> CloseDate { get; set; }
        public Nullable<DateTime> LastTradeDate { get; set; }
        public string CKYCSerialNo { get; set; }
        public string ClientPrefix { get; set; }
        public string ClientFirstName { get; set; }
        public string ClientMiddleName { get; set; }
        public string ClientLastName { get; set; }
        public string SmartRegFLag { get; set; }
        public string FreezeSuspensionFlug { get; set; }
        public string ProductCode { get; set; }
        public string CCID { get; set; }
        public string CCMemberID { get; set; }
        public string ExchnageCOde { get; set; }
        public string TradingID { get; set; }
        public string BOStartCycleCode { get; set; }
        public Nullable<DateTime> BOCreationDate { get; set; }
        public string DPIntrefrenceNo { get; set; }
        public string ConfWaived { get; set; }
        public string BOSettlementFlag { get; set; }
        public string EducationCode { get; set; }
        public string GeographicalCode { get; set; }
        public string GroupID { get; set; }
        public string LanguageCode { get; set; }
        public string AccessCode { get; set; }
        public string StaffRelative { get; set; }
        public string StaffCode { get; set; }
        public string RBIRefrenceNo { get; set; }
        /// <summary>
        /// RBIApprovalDate is a string, not a DateTime, so it holds whatever text is assigned and
        /// no date parsing or range check happens in this class.
        /// </summary>
        public string RBIApprovalDate { get; set; }
        public string TransferBOID { get; set; }
        public string BalanceTransfer { get; set; }
        public string ClosureReasonCode { get; set; }
        public string ClosureInitiated { get; set; }
        public string NameChangeReason { get; set; }
        public string EmailIDFLag { get; set; }
        public string CASMode { get; set; }
        public string PreferredDPFLag { get; set; }
        public string TrustRegister { get; set; }
        public string AnnualReportFlag { get; set; }
        public string PledgeIntFlag { get; set; }
        public string EmailRTADownload { get; set; }
        public string BSDAFlag { get; set; }
        public string MasterPOAFLag { get; set; }
        /// <summary>
        /// The name FmailyAccFlag is spelled this way, and a property with the usual spelling would
        /// be a different member. Code that binds by name must use exactly this spelling.
        /// </summary>
        public string FmailyAccFlag { get; set; }
        public string CustPMSEmailID { get; set; }
        public string UserText1 { get; set; }
        public string UserText2 { get; set; }
        public string UserField3 { get; set; }
        public string ClosureRemark { get; set; }
        public string UIDNo { get; set; }
        /// <summary>
        /// UIDVerificationFlag and UIDVarificationFlag further down are two distinct properties.
        /// Setting one leaves the other null, so the reader and the writer of a value must agree on
        /// which one they use.
        /// </summary>
        public string UIDVerificationFlag { get; set; }
        public string ShortName { get; set; }
        public string CMBPID { get; set; }
        public string StandingInstIndicator { get; set; }
        public string AutoPledgeIndicator { get; set; }
        public string AccountHoldingEC { get; set; }
        public string BOSTSChangeReason { get; set; }
        public string SMSFlag { get; set; }
        public string PANAutherizationFlag { get; set; }
        public string NoNomineeFlag { get; set; }
        /// <summary>
        /// DOCReceivedDate is stored as text even though DOC above is a Nullable&lt;DateTime&gt;.
        /// Comparing or sorting it needs an explicit parse.
        /// </summary>
        public string DOCReceivedDate { get; set; }
        public string GSECIDFlag { get; set; }
        public string PhysicalReportFlag { get; set; }
        /// <summary>
        /// CustodialFlag and CustodianFlag further down are separate properties with no link
        /// between them.
        /// </summary>
        public string CustodialFlag { get; set; }
        public string UPID { get; set; }
        public string SaralFlag { get; set; }
        public string NoAddressProof { get; set; }
        public string FamilyAccFlagEmailID { get; set; }
        public string FamilyAccFlagMobileNo { get; set; }
        public string NoUIDReason { get; set; }
        public string KartaVID { get; set; }
        public string BOVID { get; set; }
        public string KartaUID { get; set; }
        public string KartaPANNo { get; set; }
        public Nullable<DateTime> KartaDOB { get; set; }
        public string KartaGender { get; set; }
        public string KartaFatherName { get; set; }
        public string KartaName { get; set; }
        public string AncestralFLag { get; set; }
        public Nullable<DateTime> DateOfFormation { get; set; }
        /// <summary>
        /// NoOfCoparceners is text, so a count arrives unparsed; turning it into a number, for
        /// example "3" into 3, is left to callers, and the items live in the coparcener list of
        /// NSDLClientMasterDetail.
        /// </summary>
        public string NoOfCoparceners { get; set; }
        public string PositiveConformation { get; set; }
        public string UIDVarificationFlag { get; set; }
        public string CustodianFlag { get; set; }
        public string PANVarification { get; set; }
        public string ReceiveEStatement { get; set; }
        public string ServiceDematAccount { get; set; }
        public string BeneficiaryAddressLocal { get; set; }
        public string CreditIndicator { get; set; }
        public string NomineeGuardian { get; set; }
        public string SEBIRegistrationNo { get; set; }
        public string VID { get; set; }
        public string ReasonNonUpdationReason { get; set; }
        public string AadharaAuthUIDAI { get; set; }
        /// <summary>
        /// SlabID also appears on NSDLClientBackOfficeDetail; the two values are held
        /// independently.
        /// </summary>
        public string SlabID { get; set; }
        public string LEINo { get; set; }
        public string EStatementFlag { get; set; }
        public string RGESSFlag { get; set; }
        public string DPID { get; set; }
        public string BSDANegFlag { get; set; }
        public string CommunicationSentTo { get; set; }
        public string ModeOfOperation { get; set; }
        public string DormetFlag { get; set; }
        /// <summary>
        /// ClntBsdaOptOutDt is the last Nullable&lt;DateTime&gt; here, and like the others it is
        /// empty until set.
        /// </summary>
        public Nullable<DateTime> ClntBsdaOptOutDt { get; set; }
    }
}
