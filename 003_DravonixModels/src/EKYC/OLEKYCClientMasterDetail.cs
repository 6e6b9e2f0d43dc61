/*
 * Gathers a full client master record in one flat object. It covers identity and family names,
 * proofs, registration data, income and net worth, FATCA, depository and broker links, a nominee
 * summary and a long run of preference flags. No constructor or logic runs, so every reference
 * member starts null and every nullable number or date starts without a value. Almost all values
 * are strings, so codes and flags pass through unchecked and any text, including empty, is
 * accepted.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCClientMasterDetail
    {
        /// <summary>
        /// This is the key shared with the other EKYC models; UniqueTokenID further down is a
        /// separate value, and nothing here ties the two together.
        /// </summary>
        public string TokenNo { get; set; }
        public string ClientType { get; set; }
        public string ClientName { get; set; }
        public string AadharAddFlag { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        /// <summary>
        /// Nullable, so a missing birth date stays null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        /// <summary>
        /// Identity numbers stay strings, so leading zeros and formatting survive intact.
        /// </summary>
        public string AadharNo { get; set; }
        public string IPVCode { get; set; }
        public DateTime? IPVDate { get; set; }
        public string PEP { get; set; }
        public string DOC { get; set; }
        public string PlaceOfIncorp { get; set; }
        public string CIN { get; set; }
        public string RegnNo { get; set; }
        public DateTime? RegDate { get; set; }
        public string RegPlace { get; set; }
        public string RegAuth { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// This is a nullable double, unlike the string NetWorth on OLEKYCDetail, so copying
        /// between the two needs a parse, which fails on empty or non-numeric text.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string SecPayout { get; set; }
        /// <summary>
        /// As a double, this accepts a fractional count; null means no value was set.
        /// </summary>
        public double? SettlementDays { get; set; }
        public DateTime? IDProofIssueDate { get; set; }
        public string IDProofIssuePlace { get; set; }
        public string ResidentStatusProof { get; set; }
        public string CKYCRefNo { get; set; }
        public string KYCMode { get; set; }
        public string KRAType { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string RiskCategory { get; set; }
        public string RGESSFlag { get; set; }
        public string TradingSoftwareType { get; set; }
        public string CTCLExport { get; set; }
        public string BuyBackPosting { get; set; }
        public DateTime? LastTradeingDate { get; set; }
        /// <summary>
        /// The serial is held as text, so any sort on it is lexical: "10" orders before "9".
        /// </summary>
        public string CKYCSerialNo { get; set; }
        public string MiddleName { get; set; }
        public string SmartLEGFlag { get; set; }
        public string InstCategory { get; set; }
        public string CKYCCategory { get; set; }
        public string TypeOfDOC { get; set; }
        public string HoldingNature { get; set; }
        public string MFClientType { get; set; }
        public string PMS { get; set; }
        public string DivPaymentMode { get; set; }
        public string CommunicationMode { get; set; }
        public string KYCType { get; set; }
        public string AadharUpdated { get; set; }
        public string MapinID { get; set; }
        public string PaperlessFlag { get; set; }
        public string LeiNo { get; set; }
        public DateTime? LeiDate { get; set; }
        public string AadharSeededFlag { get; set; }
        public string MFCKYCNo { get; set; }
        public string Protected { get; set; }
        public string AccSettlementType { get; set; }
        public string KRAUpload { get; set; }
        public string ServiceType { get; set; }
        public string ModifyRemark { get; set; }
        public string UIDEnorllmentNo { get; set; }
        public string KRARefNo { get; set; }
        public string CTCLCategory { get; set; }
        public string AadharVID { get; set; }
        public string UPIID { get; set; }
        public string FatcaFlag { get; set; }
        public string MinorFlag { get; set; }
        public string MTFStatus { get; set; }
        /// <summary>
        /// MTFStatus, its date and its remark are independent properties; setting the status does
        /// not stamp MTFStatusDate.
        /// </summary>
        public DateTime? MTFStatusDate { get; set; }
        public string MTFRemark { get; set; }
        public string ClientShare { get; set; }
        public string CSC { get; set; }
        public string APPanno { get; set; }
        public string DISFlag { get; set; }
        public string NomOTPFlag { get; set; }
        public string CNoteShareFlag { get; set; }
        public string EducationCode { get; set; }
        public string OtherMarketExp { get; set; }
        public string LanguageCode { get; set; }
        public string StockMarketExp { get; set; }
        public string DerivativeMarketExp { get; set; }
        public string FatcaCountry { get; set; }
        /// <summary>
        /// The FATCA values are stored as given; nothing requires them to be filled when FatcaFlag
        /// is set.
        /// </summary>
        public DateTime? FatcaDate { get; set; }
        public string FatcaTIN { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// Holds raw file content; the array reference is kept as assigned, so later changes to
        /// that array are visible here.
        /// </summary>
        public byte[] OfflineAadharFile { get; set; }
        public string PANNo { get; set; }
        public string UniqueTokenID { get; set; }
        /// <summary>
        /// These share names with members of OLEKYCDPDetail, which keeps such values per depository
        /// row. Only one set fits here, and nothing in this class copies values between the two.
        /// </summary>
        public string DDPIFlag { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string DPClientID { get; set; }
        public string BeneficiaryName { get; set; }
        public string DPName { get; set; }
        public string BrokerName { get; set; }
        public string BrokerClientCode { get; set; }
        /// <summary>
        /// Only one nominee relation and name fit here; OLEKYCClientNomineeDetail carries a full
        /// set of nominee fields per object.
        /// </summary>
        public string NomineeRelation { get; set; }
        public string NomineeName { get; set; }
        public string FatcaCountryOfBirth { get; set; }
        public string FatcaBirthPlace { get; set; }
        /// <summary>
        /// The flag and the remark are separate, so a remark can be set while the flag is empty;
        /// nothing checks one against the other.
        /// </summary>
        public string SEBIPastActionFlag { get; set; }
        public string SEBIPastActionRemark { get; set; }
        /// <summary>
        /// From here to the end the members are string flags and choices that accept any text;
        /// their allowed values are not enforced in this class.
        /// </summary>
        public string AccountStatementReq { get; set; }
        public string ECS { get; set; }
        public string DPReceiveCrdit { get; set; }
        public string PledgeInstructions { get; set; }
        public string RTA { get; set; }
        public string ElectronicTrxnHoldingStatement { get; set; }
        public string AnnualReport { get; set; }
        public string CAS { get; set; }
        public string NomineeStatementFlag { get; set; }
        public string NormalPayInTrxn { get; set; }
        public string TenderOfferTrxn { get; set; }
        public string MFRedemptionTrxn { get; set; }
        public string MarginPledgeTrxn { get; set; }
        public string CDCNoteHolding { get; set; }
        public string CDACStatement { get; set; }
        public string CDRunStatement { get; set; }
        public string CDOnlineTrade { get; set; }
        public string CDWelcomeKit { get; set; }
        public string COMTradingPurpose { get; set; }
        public string COMBusinessRelation { get; set; }
    }
}
