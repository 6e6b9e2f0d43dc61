/*
 * Data records for NSDL-prefixed client master data: a document row, a wide KYC row, and a
 * container that gathers one client's sections as lists. Only NSDLClientDocumentAO has a
 * constructor, which sets Delete to "N"; all other members start as null. NSDLClientKYCMasterAO
 * keeps most codes and flags as unchecked strings and most dates as nullable DateTime, though some
 * date-named properties are plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Can hold a document both as raw bytes in DocData and as a FilePath string. The class never
    /// fills one from the other, so a row may carry either, both or neither.
    /// </summary>
    public class NSDLClientDocumentAO
    {
        /// <summary>
        /// Delete starts as "N" rather than null, unlike the Delete strings on the address, bank
        /// and signatory rows, so a fresh document row always carries a non-null value there.
        /// </summary>
        public NSDLClientDocumentAO()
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
        /// <summary>
        /// DocData holds the whole file content in memory, so a list of document rows with data set
        /// grows with the sum of their file sizes. It is null until assigned.
        /// </summary>
        public Byte[] DocData { get; set; }
        public string Delete { get; set; }

    }
    /// <summary>
    /// A flat KYC row that identifies the client through FirmID and ClientCode, where
    /// CDSLClientKYCMasterAO uses AccountID. The two types share many concepts but differ in names
    /// and in some types, so moving data between them needs an explicit mapping.
    /// </summary>
    public class NSDLClientKYCMasterAO 
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string PanNo { get; set; }
        public string ClientType { get; set; }
        public string ClientShortName { get; set; }
        public string ClientStatus { get; set; }
        public string ClientName { get; set; }
        public DateTime? Dob { get; set; }
        public string FatherOrSpouse { get; set; }
        /// <summary>
        /// Each parent name is split into a prefix and a name, both strings. FatherOrSpouse is a
        /// separate free-text field that nothing here ties to FatherName.
        /// </summary>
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
        public DateTime? IDProofExpiry { get; set; }
        public string Aadhar { get; set; }
        public string IPVEmployee { get; set; }
        public DateTime? IPVDate { get; set; }
        public DateTime? DOC { get; set; }
        public string IncorporationPlace { get; set; }
        public string CIN { get; set; }
        public string RegistrationNo { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        public string AnnualIncome { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// NetWorth is a nullable double, set independently of NetWorthDate.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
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
        public DateTime? OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public DateTime? LastTradeDate { get; set; }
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
        public DateTime? BOCreationDate { get; set; }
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
        /// This is a string, unlike the DateTime? dates in this class and unlike RBIApprovalDate on
        /// CDSLClientKYCMasterAO. Its format is whatever the filling code writes, and copying
        /// between the two types needs a parse or a format step.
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
        public string FmailyAccFlag { get; set; }
        public string CustPMSEmailID { get; set; }
        public string UserText1 { get; set; }
        public string UserText2 { get; set; }
        public string UserField3 { get; set; }
        public string ClosureRemark { get; set; }
        public string UIDNo { get; set; }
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
        /// DOCReceivedDate is also a string rather than a DateTime?, so it is neither parsed nor
        /// validated here.
        /// </summary>
        public string DOCReceivedDate { get; set; }
        public string GSECIDFlag { get; set; }
        public string PhysicalReportFlag { get; set; }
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
        /// <summary>
        /// The Karta-prefixed properties are a separate set of identity fields with their own DOB,
        /// PAN, UID, gender and name, kept in this row rather than in a list.
        /// </summary>
        public DateTime? KartaDOB { get; set; }
        public string KartaGender { get; set; }
        public string KartaFatherName { get; set; }
        public string KartaName { get; set; }
        public string AncestralFLag { get; set; }
        public DateTime? DateOfFormation { get; set; }
        /// <summary>
        /// NoOfCoparceners is held as a string, so no parsing or range check happens here.
        /// </summary>
        public string NoOfCoparceners { get; set; }
        public string PositiveConformation { get; set; }
        /// <summary>
        /// UIDVerificationFlag and UIDVarificationFlag are separate properties; setting one leaves
        /// the other untouched.
        /// </summary>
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
        public string RGESSFlag { get; set; }
        public string TaxDeduction { get; set; }
        public string LEINo { get; set; }
        public string Exported { get; set; }
        public string BenfPMSFlag { get; set; }
        public string ModeOfOperation { get; set; }
        public string CommunicationSentTo { get; set; }
        public string NameChangeReaCode { get; set; }
        public string ClientModifReason { get; set; }
        public string InstaBOID { get; set; }
        public string BSDANegFlag { get; set; }
        public string CKYCRefNo { get; set; }
        public string UserRemark { get; set; }
        public string PANFourthChar { get; set; }
        public string NomineeStatement { get; set; }
        public string BSDAModReason { get; set; }
    }
    /// <summary>
    /// Gathers one client's sections as lists, each null until assigned, so readers should check a
    /// list before iterating it.
    /// </summary>
    public class NSDLClientMasterDetailAO
    {
        public List<NSDLClientKYCMasterAO> kycDetail { get; set; }
        public List<NSDLAddressMasterAO> addDetail { get; set; }
        public List<NSDLBankDetailAO> bankDetail { get; set; }
        public List<NSDLRelatedPersonDetailAO> relatedPersonDetail { get; set; }
        public List<NSDLContactDetailAO> contactDetail { get; set; }
        public List<NSDLNomineeAO> nomineeDetail { get; set; }
        public List<NSDLClientDocumentAO> documentDetail { get; set; }
        /// <summary>
        /// OtherHoldingDetail has the same element type as relatedPersonDetail, so one record shape
        /// feeds two lists. Which list a row belongs in is decided by the code that fills them.
        /// </summary>
        public List<NSDLRelatedPersonDetailAO> OtherHoldingDetail { get; set; }
        public List<NSDLAuthSignDetailAO> NSDLAuthDetail { get; set; }
        public List<NSDLPOADetailMasterAO> NSDLPOADetail { get; set; }
        /// <summary>
        /// The number of entries here is not tied to NoOfCoparceners on the KYC row, and nothing
        /// checks that the two agree.
        /// </summary>
        public List<CoparcenerDetail> coparcener { get; set; }
        public List<NSDLExpenseMappingMain> ExpenseMappingDetail { get; set; }
    }
}
