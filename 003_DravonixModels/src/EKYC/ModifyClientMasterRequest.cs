/*
 * Declares plain data types for an electronic client onboarding and modification flow. None of
 * them holds logic, so any rule about which fields get filled lives in the code that reads or
 * writes them. EKYCMobileVerifyRequest derives from OrionRequest and flattens client master,
 * nominee, joint holder, bank, address, segment, depository, e-sign and consent fields into one
 * object. Callers set only the properties they need, and the rest stay null. OLEKYCOfflineXML,
 * UidData and Poa bind an XML document through System.Xml.Serialization attributes. The lowercase
 * payment classes keep Req and Res shapes apart for data sent and data read back.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.EKYC
{
    /// <summary>
    /// Also carries whatever members OrionRequest declares. Every property is an auto-property with
    /// no validation, and string, array and nullable members default to null. Several names look
    /// alike but are independent storage: ReqDate and RequestDate, MIDName and MiddleName,
    /// UniqueTokenID and TokenID, Aadhar and AadharNo, DOB and DateOfBirth, Email and EmailID.
    /// Setting one never sets the other, so a reader must use the same member the writer filled.
    /// </summary>
    public class EKYCMobileVerifyRequest : OrionRequest
    {
        public string Type { get; set; }
        public string UniqueTokenID { get; set; }
        public string TokenNo { get; set; }
        public string AadharAddFlag { get; set; }
        /// <summary>
        /// Nullable, so null means no date was supplied rather than DateTime.MinValue. The same
        /// holds for every DateTime? member below.
        /// </summary>
        public DateTime? ReqDate { get; set; }
        public DateTime? RequestDate { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string DocumentFileName { get; set; }
        /// <summary>
        /// The OTP value and its timestamp are separate members. Nothing here ties MOTPDate to
        /// MOTP, so code checking OTP age must read both.
        /// </summary>
        public string MOTP { get; set; }
        public DateTime? MOTPDate { get; set; }
        public string Email { get; set; }
        public string EOTP { get; set; }
        public DateTime? EOTPDate { get; set; }
        public string Status { get; set; }
        public DateTime? StatusChngDate { get; set; }
        public string PANNo { get; set; }
        public DateTime? PANEDate { get; set; }
        public string PANReturnCode { get; set; }
        public string PANStatus { get; set; }
        public string MasterPANNo { get; set; }
         public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MIDName { get; set; }
        public string Title { get; set; }
        public DateTime? DOB { get; set; }
        public string FatherLastName { get; set; }
        public string FatherFirstName { get; set; }
        public string FatherMidName { get; set; }
        public DateTime? LastUpdateDate { get; set; }
        public string NameOnCard { get; set; }
        public string AadharSeedingStatus { get; set; }
        public string Aadhar { get; set; }
        public string AadharPassword { get; set; }
        public string AadharDocument { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// A byte array is a reference type, so the object keeps the very array assigned to it.
        /// Later changes to that array through another reference show up here too.
        /// </summary>
        public byte[] ImageFile { get; set; }
        public string ClientType { get; set; }
        public string ClientName { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        public DateTime? MobileOTPVerifyDate { get; set; }
        public DateTime? EmailVerifyDate { get; set; }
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
        /// A null NetWorth means not supplied, and 0 means an actual zero. Being a double,
        /// fractional values such as 0.1 are held only approximately.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string SecPayout { get; set; }
        /// <summary>
        /// Stored as double? rather than an integer, so a fractional day count such as 1.5 is
        /// representable. Null means not given.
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
        public DateTime? MTFStatusDate { get; set; }
        public string MTFRemark { get; set; }
        public string ClientShare { get; set; }
        public string CSC { get; set; }
        public string APPanno { get; set; }
        public string NomOTPFlag { get; set; }
        public string DISFlag { get; set; }
        public string CNoteShareFlag { get; set; }
        public string EducationCode { get; set; }
        public string OtherMarketExp { get; set; }
        public string LanguageCode { get; set; }
        public string StockMarketExp { get; set; }
        public string DerivativeMarketExp { get; set; }
        public string FatcaCountry { get; set; }
        public DateTime? FatcaDate { get; set; }
        public string FatcaTIN { get; set; }
        public string Maker { get; set; }
        public byte[] OfflineAadharFile { get; set; }
        /// <summary>
        /// Unlike most members this is a non-nullable int. It defaults to 0, so an unset amount
        /// can't be told apart from an explicit zero.
        /// </summary>
        public int Amount { get; set; }
    
         /// <summary>
         /// The Nom-prefixed members hold one nominee as scalar values, so one instance carries at
         /// most one nominee's details. NomineeType, NomineeSerialNo and NomDelete are free strings
         /// whose values nothing here restricts.
         /// </summary>
         public string NomineeType { get; set; }
        public string Nominee { get; set; }
        public string NomRelation { get; set; }
        public string NomPreFix { get; set; }
        public string NomName { get; set; }
        public string NomFatherSpouse { get; set; }
        public string NomFatherPreFix { get; set; }
        public string NomFatherName { get; set; }
        public string NomMotherPreFix { get; set; }
        public string NomMotherName { get; set; }
        public string NomMaidenPreFix { get; set; }
        public string NomMaidenName { get; set; }
        public DateTime? NomDOB { get; set; }
        public string NomPANNO { get; set; }
        public string NomUID { get; set; }
        public string NomGender { get; set; }
        public string NomMaritalStatus { get; set; }
        public string NomResidentialStatus { get; set; }
        public string NomNationnality { get; set; }
        public string NomOccupation { get; set; }
        public string NomOccupationOther { get; set; }
        public string NomIDProof { get; set; }
        public string NomIDProofRefNo { get; set; }
        public string NomAddress1 { get; set; }
        public string NomAddress2 { get; set; }
        public string NomAddress3 { get; set; }
        public string NomCity { get; set; }
        public string NomPincode { get; set; }
        public string NomDistrict { get; set; }
        public string NomState { get; set; }
        public string NomStateOther { get; set; }
        public string NomCountry { get; set; }
        public string NomAddressProof { get; set; }
        public string NomAddressProofOther { get; set; }
        public string NomAddressProofIssuedBy { get; set; }
        public string NomAddressProofRef { get; set; }
        public DateTime? NomAddressProofDate { get; set; }
        public DateTime? NomAddressProofDateExpiry { get; set; }
        public string NomDelete { get; set; }
        /// <summary>
        /// Nullable double with no range check. Nothing in this type keeps a share between 0 and
        /// 100, or makes shares across nominees add up.
        /// </summary>
        public double? NomSharePercentage { get; set; }
        public string NomEmailID { get; set; }
        public string NomISD { get; set; }
        public string NomMobile { get; set; }
        public string NomMinorInd { get; set; }
        public string NomineeSerialNo { get; set; }
        public string NomTradingAccountType { get; set; }
    
        
        ////JH-Holder--start
        public string SecondName { get; set; }
        public string ThirdName { get; set; }
        /// <summary>
        /// Kept apart from DOB and NomDOB, so a holder's birth date must be read from this member.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string HolderEmail { get; set; }
        public string HolderMobile { get; set; }
        public string HolderPANNo { get; set; }
        public string CKYCNumber { get; set; }

        /// <summary>
        /// Tells which holder the preceding Holder-prefixed members describe. Like the nominee
        /// fields, they hold a single holder per instance.
        /// </summary>
        public string HolderType { get; set; }
        //JH-Holder--end


        public string Name { get; set; }
        public string Delete { get; set; }
        public string EmailID { get; set; }
        /// <summary>
        /// Raw document bytes. The file name travelling with them is in DocumentFileName or
        /// FileName, not in this member.
        /// </summary>
        public byte[] DocData { get; set; }
        /// <summary>
        /// Coarse segment values, one string per segment. The per-exchange members further down are
        /// separate and not derived from these.
        /// </summary>
        public string FNO { get; set; }
        public string COM { get; set; }
        public string CUR { get; set; }
        public string CAP { get; set; }
        public string SLB { get; set; }
        public string MF { get; set; }


    

        /// <summary>
        /// A single bank account as scalars. BankIFSC and BankMICR are plain strings with no format
        /// check here.
        /// </summary>
        public string BankAccountNo { get; set; }
        public string BankName { get; set; }
        public string BankState { get; set; }
        public string BankCity { get; set; }
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string BankAddress1 { get; set; }
        public string BankAddress2 { get; set; }
        public string BankAddress3 { get; set; }
        /// <summary>
        /// POAFlag and POADate are independent. A flag can be set while the date stays null, and
        /// the reverse.
        /// </summary>
        public DateTime? POADate { get; set; }
        public string POAFlag { get; set; }
        public string BankCode { get; set; }
        public string BankPin { get; set; }
        public string ChequePrintName { get; set; }
        public string AccountType { get; set; }

        public string Files { get; set; }

        public string RequestID { get; set; }
        public string DocAdded { get; set; }
        public string TokenID { get; set; }
        /// <summary>
        /// Holds bytes, not text. Turning them into a string needs whatever encoding the writing
        /// code used.
        /// </summary>
        public byte[] PANJson { get; set; }
        public string FatherNameOnCard { get; set; }
        public string ModifyStatusFlag { get; set; }
        public string ModifyStatus { get; set; }        
        /// <summary>
        /// ExpiryDate pairs with this link by convention only. The KRA-prefixed e-sign members
        /// below are a second, independent set.
        /// </summary>
        public string ESignLink { get; set; }
        public DateTime?  ExpiryDate { get; set; }
        public string ESignStatus { get; set; }
        public string NewAccountID { get; set; }
        public string ESignReponseID { get; set; }
        /// <summary>
        /// Each Flag member is an unconstrained string marking which parts of a modification
        /// request are involved. No value set or default is enforced here.
        /// </summary>
        public string AddressFlag { get; set; }
        public string MobileFlag { get; set; }
        public string EmailFlag { get; set; }
        public string SegmentFlag { get; set; }
        public string IncomeFlag { get; set; }
        public string BankFlag { get; set; }
        public string NomineeFlag { get; set; }
        public string RekycFlag { get; set; }
        public string OtherDetailFlag { get; set; }
        public string InitialScheme { get; set; }
        public string REKYCRequestStatus { get; set; }
        public string RequestStatus { get; set; }
        /// <summary>
        /// One string per exchange and segment pair. They are separate from FNO, COM, CUR, CAP, SLB
        /// and MF above, so both sets must be kept in step by the calling code.
        /// </summary>
        public string NSECAP { get; set; }
        public string NSECOM { get; set; }
        public string NSECUR { get; set; }
        public string NSEFNO { get; set; }
        public string NSEMF { get; set; }
        public string NSESLB { get; set; }
        public string BSECAP { get; set; }
        public string BSECOM { get; set; }
        public string BSECUR { get; set; }
        public string BSEFNO { get; set; }
        public string BSESLB { get; set; }
        public string BSEMF { get; set; }
        public string MSECAP { get; set; }
        public string MSECUR { get; set; }
        public string MSEFNO { get; set; }
        public string MCXCOM { get; set; }
        public string NCDEXCOM { get; set; }


        /// <summary>
        /// One address as scalar values. AddressType and AddPrimary are free strings, so several
        /// addresses need several instances.
        /// </summary>
        public string AddressType { get; set; }
        public string City { get; set; }
        public string PIN { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string AddPrimary { get; set; }
        public string AddProof { get; set; }
        public string AddProofOther { get; set; }
        public DateTime? AddProofDate { get; set; }
        public DateTime? AddProofExp { get; set; }
        public string AddProofRef { get; set; }
        public string District { get; set; }
        public string AddStateOther { get; set; }
        public string AddProofIssuedBy { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string ChangeBankFlag { get; set; }
        public string EXSEGFlag { get; set; }
        public string AddConsentFlag { get; set; }
        public string DefaultPayEntry { get; set; }
        public string PaySkipRemark { get; set; }
        public string OptDDPI { get; set; }
        public string OptDDPIFlag { get; set; }
        /// <summary>
        /// Signature image bytes, held by reference like the other byte arrays in this type.
        /// </summary>
        public byte[] AddressChngSign { get; set; }
        /// <summary>
        /// Nullable double. Null means no look-back was supplied, not zero days.
        /// </summary>
        public double? CheckDaysBack { get; set; }
        public string REKYCReqStatusLog { get; set; }
        public string MobileBelongTo { get; set; }
        public string EmailBelongTo { get; set; }

      
        /// <summary>
        /// One depository account as scalar values. DPID and DPClientID are plain strings with no
        /// format check.
        /// </summary>
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string DPClientID { get; set; }
        public string AdviceFeeFlag { get; set; }
        public string BeneficiaryName { get; set; }
        public string DPName { get; set; }
        public string BrokerName { get; set; }
        public string BrokerClientCode { get; set; }



       
        /// <summary>
        /// Extends FatcaFlag, FatcaCountry, FatcaDate and FatcaTIN declared earlier. The two groups
        /// are independent members that happen to sit apart.
        /// </summary>
        public string FatcaCountryOfBirth { get; set; }
        public string FatcaBirthPlace { get; set; }
        public string SEBIPastActionFlag { get; set; }
        public string SEBIPastActionRemark { get; set; }
        public string LogginIP { get; set; }
        public string AccountStatementReq { get; set; }
        public string ECS { get; set; }
        public string DPReceiveCrdit { get; set; }
        public string PledgeInstructions { get; set; }
        public string RTA { get; set; }
        public string ElectronicTrxnHoldingStatement { get; set; }
        public string AnnualReport { get; set; }
        public string CAS { get; set; }

      
        /// <summary>
        /// A second e-sign set alongside ESignLink, ExpiryDate, ESignStatus and ESignReponseID.
        /// Each of the two sets keeps its own status and expiry.
        /// </summary>
        public string KRAESignLink { get; set; }
        public DateTime? KRAExpiryDate { get; set; }
        public string KRAESignStatus { get; set; }
        public string KRAESignReponseID { get; set; }
        public string NomineeStatementFlag { get; set; }

  
        /// <summary>
        /// Consent-style strings, one per transaction or statement kind. Nothing here restricts
        /// their values.
        /// </summary>
        public string NormalPayInTrxn { get; set; }
        public string TenderOfferTrxn { get; set; }
        public string MFRedemptionTrxn { get; set; }
        public string MarginPledgeTrxn { get; set; }
        public string CDCNoteHolding { get; set; }
        public string CDACStatement { get; set; }
        public string CDRunStatement { get; set; }
        public string CDOnlineTrade { get; set; }
        public string CDWelcomeKit { get; set; }


        /// <summary>
        /// Free-text commodity trading details, stored as given.
        /// </summary>
        public string COMTradingPurpose { get; set; }
        public string COMBusinessRelation { get; set; }
    }

    /// <summary>
    /// Groups one master record with lists of addresses and documents. Both lists stay null until
    /// assigned, so any consumer must check for null before enumerating them.
    /// </summary>
    public class OLEKYCOfflineDetail
    {
        public string ResponseCode { get; set; }

        public OLEKYCClientMasterDetail EKYCClientMasterDetail { get; set; }

        public List<OLEKYCClientAddressDetail> EKYCClientAddressDetail { get; set; }

        public List<OLEKYCClientDocDetail> EKYCClientDocDetail { get; set; }
    }

    /// <summary>
    /// With XmlSerializer, the root element must be named OfflinePaperlessKyc. Otherwise
    /// deserialization of this type fails on the element name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "OfflinePaperlessKyc")]
    public class OLEKYCOfflineXML
    {
        /// <summary>
        /// Bound from a child element named UidData. If that element is absent, the property stays
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UidData")]
        public UidData UidData { get; set; }
        
        /// <summary>
        /// Read from the referenceId attribute on the root element, not from a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "referenceId")]
        public string ReferenceId { get; set; }

        /// <summary>
        /// Receives the character content placed directly inside the root element. Text inside
        /// child elements is not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }

    }

    /// <summary>
    /// Maps the child elements Poi, Poa and Pht. Pht is taken as a raw string exactly as it
    /// appears, and nothing in this type parses it.
    /// </summary>
    public class UidData
    {
        [System.Xml.Serialization.XmlElementAttribute("Poi")]
        public Poi poi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Poa")]
        public Poa poa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Pht")]
        public string Pht { get; set; }

    }

    /// <summary>
    /// Every member binds to an XML attribute of the Poa element, not to a child element. Any
    /// attribute missing from the input leaves its property null.
    /// </summary>
    public class Poa
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "careof")]
        public string careof { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "country")]
        public string country { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dist")]
        public string dist { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "house")]
        public string house { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "landmark")]
        public string landmark { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "loc")]
        public string loc { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "pc")]
        public string pc { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "po")]
        public string po { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "state")]
        public string state { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "street")]
        public string street { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "subdist")]
        public string subdist { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vtc")]
        public string vtc { get; set; }
    }

    /// <summary>
    /// Carries the token pair used elsewhere in this file, plus the report file name to produce or
    /// fetch.
    /// </summary>
    public class OLEKYCWelcomeLetterRequest : OrionRequest
    {
        public string TokenNo { get; set; }

        public string UniqueTokenID { get; set; }

        public string ReportFileName { get; set; }
    }

    /// <summary>
    /// Flat record with two address sets: Cor-prefixed and Per-prefixed. Each address is one string
    /// rather than separate lines.
    /// </summary>
    public class OLEREKYCDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public DateTime? AccountOpenDate { get; set; }
        public string PANNo { get; set; }
        public string AccountType { get; set; }
        public string ClientTYpe { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public DateTime? IDProofExpDate { get; set; }
        public string AadharNo { get; set; }
        public string IPVCode { get; set; }
        public DateTime? IPVDate { get; set; }
        public string PEP { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string CorAddress { get; set; }
        public string CorCity { get; set; }
        public string CorPincode { get; set; }
        public string CorState { get; set; }
        public string CorCountry { get; set; }
        public string CorProof { get; set; }
        public string CorProofRef { get; set; }
        public string CorDistrict { get; set; }
        public string PerAddress { get; set; }
        public string PerCity { get; set; }
        public string PerPincode { get; set; }
        public string PerState { get; set; }
        public string PerCountry { get; set; }
        public string PerProof { get; set; }
        public string PerProofRef { get; set; }
        public string PerDistrict { get; set; }
    }

    /// <summary>
    /// Bank details for an account check, with an optional document. DocData and DocFileName are
    /// independent, so a name can be set with null bytes.
    /// </summary>
    public class PennyDropReqParam
    {
        public string TokenNo { get; set; }

        public string UniqueTokenID { get; set; }

        public string MICRCode { get; set; }

        public string IFSCCode { get; set; }

        public string AccountCode { get; set; }

        public string AccountType { get; set; }

        public string ClientName { get; set; }

        public byte[] DocData { get; set; }

        public string DocFileName { get; set; }
    }

    /// <summary>
    /// Same shape as ReqNotes and ResNotes, but a distinct type. Values move between them only by
    /// copying policy_name.
    /// </summary>
    public class Notes
    {
        public string policy_name { get; set; }
    }

    /// <summary>
    /// Lowercase snake_case names, so a serializer that uses property names emits these keys
    /// unchanged. The bool, int and long members can't be null and carry false or 0 when left
    /// unassigned.
    /// </summary>
    public class RayzorPayPaymentRequest
    {
        public int amount { get; set; }

        public string currency { get; set; }

        public bool accept_partial { get; set; }

        public int first_min_partial_amount { get; set; }

        public long expire_by { get; set; }

        public string reference_id { get; set; }

        public string description { get; set; }

        /// <summary>
        /// The nested objects default to null. Leaving one unassigned sends no customer, notify or
        /// notes data through this object.
        /// </summary>
        public ReqCustomer customer { get; set; }

        public ReqNotify notify { get; set; }

        public bool reminder_enable { get; set; }

        public ReqNotes notes { get; set; }

        public string callback_url { get; set; }

        public string callback_method { get; set; }
    }

    public class ReqCustomer
    {
        public string name { get; set; }
        public string contact { get; set; }
        public string email { get; set; }
    }

    public class ReqNotes
    {
        public string policy_name { get; set; }
    }

    /// <summary>
    /// The request side has only sms and email. ResNotify adds whatsapp, so the two types are not
    /// interchangeable.
    /// </summary>
    public class ReqNotify
    {
        public bool sms { get; set; }
        public bool email { get; set; }
    }

    /// <summary>
    /// Same three members as ReqCustomer in a different order. Member order doesn't matter to
    /// name-based serialization.
    /// </summary>
    public class ResCustomer
    {
        public string contact { get; set; }
        public string email { get; set; }
        public string name { get; set; }
    }

    public class ResNotes
    {
        public string policy_name { get; set; }
    }

    public class ResNotify
    {
        public bool email { get; set; }
        public bool sms { get; set; }
        public bool whatsapp { get; set; }
    }

    public class ResReminders
    {
        public string status { get; set; }
    }

    /// <summary>
    /// amount and created_at are ints. Nothing here records units or converts created_at to a
    /// DateTime.
    /// </summary>
    public class ResPayment
    {
        public int amount { get; set; }
        public int created_at { get; set; }
        public string method { get; set; }
        public string payment_id { get; set; }
        public string status { get; set; }
    }
}
