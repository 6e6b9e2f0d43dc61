/*
 * Defines the data shapes for an online onboarding request and the records around it.
 * OnlineEKYCAPIRequestDetail holds one list per detail kind. The row types OLEEKYCDetails,
 * OLEAddressDetails, OLEBankDetails, OLENomineeDetails and OLEDocumentDetails all have a TokenNo
 * field, while OLEOtherHolderDetail has AccountID instead. OrionKYCPushLog keeps a pushed request
 * and its response as raw bytes with a status. OrionClientDetailModify bundles per-section
 * wrappers, each pairing a Status string with master records from Dravonix.Models.Masters.
 * OrionAddressDetail is a flat address row with firm, client and address ids.
 */
using Dravonix.Models.Masters;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.OrionEKYC
{
    /// <summary>
    /// Groups all onboarding detail lists for one request.
    /// </summary>
    public class OnlineEKYCAPIRequestDetail
    {
        /// <summary>
        /// None of these lists has an initializer, so each stays null until assigned; code that
        /// reads them must handle null as well as empty lists.
        /// </summary>
        public List<OLEEKYCDetails> eKYCDetails { get; set; }
        public List<OLEAddressDetails> addressDetails { get; set; }
        public List<OLEBankDetails> bankDetails { get; set; }
        public List<OLENomineeDetails> nomineeDetails { get; set; }
        public List<OLEDocumentDetails> documentDetails { get; set; }
        /// <summary>
        /// These rows have no TokenNo; they carry AccountID, which OLEEKYCDetails also carries.
        /// </summary>
        public List<OLEOtherHolderDetail> otherHolderDetails { get; set; }
    }

    /// <summary>
    /// One row of applicant identity, family, income, declaration and branch fields. Names come
    /// both whole (ClientName, FatherName, MotherName, MaidenName) and split into First, Second and
    /// Third parts, and nothing in this class keeps the two forms in step.
    /// </summary>
    public class OLEEKYCDetails
    {
        public string TokenNo { get; set; }
        /// <summary>
        /// Of the row types listed in OnlineEKYCAPIRequestDetail, only this one has both TokenNo
        /// and AccountID.
        /// </summary>
        public string AccountID { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string AccountType { get; set; }
        public string AccountSubType { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// Dates and NetWorth are nullable, so an unknown value stays null rather than defaulting
        /// to DateTime.MinValue or zero.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string ClientType { get; set; }
        public string ClientName { get; set; }
        public string ClientFirstName { get; set; }
        public string ClientSecondName { get; set; }
        public string ClientThirdName { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string FatherFirstName { get; set; }
        public string FatherSecondName { get; set; }
        public string FatherThirdName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MotherFirstName { get; set; }
        public string MotherSecondName { get; set; }
        public string MotherThirdName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        public string MaidenFirstName { get; set; }
        public string MaidenSecondName { get; set; }
        public string MaidenThirdName { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public string Aadhar { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        public decimal? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        /// <summary>
        /// FatcaFlag, PEP, DISOptFlag, DDPIFlag, ChqFlag and the other flags are plain strings;
        /// this class puts no limit on their values.
        /// </summary>
        public string FatcaFlag { get; set; }
        public DateTime? FatcaDate { get; set; }
        public string FatcaCountry { get; set; }
        public string FatcaTIN { get; set; }
        public string InstaBOID { get; set; }
        public string InstaBOType { get; set; }
        public string PEP { get; set; }
        public string NomOptOrNot { get; set; }
        public string ClientIntroducer { get; set; }
        public string DISOptFlag { get; set; }
        public string KYCLocation { get; set; }
        public string KYCLocationTag { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string InitialScheme { get; set; }
        public string IncomeProofType { get; set; }
        public string ChqFlag { get; set; }
        public string DDPIFlag { get; set; }
        public string DDPIID { get; set; }
        public string DPID { get; set; }
        public string CommunicationToBeSent { get; set; }
        public string ModeOfOperation { get; set; }
        public string NomStatementFlag { get; set; }
        public string MobileFamilyFlag { get; set; }
        public string EmailFamilyFlag { get; set; }
    }

    /// <summary>
    /// Address row for the request. PIN, like every field here, is a string, so leading zeros and
    /// formatting stay as given and nothing is parsed or checked at this level.
    /// </summary>
    public class OLEAddressDetails
    {
        public string TokenNo { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string PIN { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string AddProof { get; set; }
        public string AddProofOther { get; set; }
        public string AddProofRef { get; set; }
        public string District { get; set; }
        public string AddStateOther { get; set; }
    }

    /// <summary>
    /// Bank row; BankAccountNo, BankIFSC, BankMICR and BankPincode are strings, so they are not
    /// parsed or validated here.
    /// </summary>
    public class OLEBankDetails
    {
        public string TokenNo { get; set; }
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string BankChequePrintName { get; set; }
        public string BankName { get; set; }
        public string BankAddressLine1 { get; set; }
        public string BankAddressLine2 { get; set; }
        public string BankAddressLine3 { get; set; }
        public string BankAddressCity { get; set; }
        public string BankPincode { get; set; }
        public string BankState { get; set; }
        public string BankCountry { get; set; }
    }

    /// <summary>
    /// Nominee row; NomDateOfBirth is nullable, and NomSharePer and NomSerialNO are strings, so any
    /// numeric use must parse them first.
    /// </summary>
    public class OLENomineeDetails
    {
        public string TokenNo { get; set; }
        public string NomRelation { get; set; }
        public string NomPrefix { get; set; }
        public string NomName { get; set; }
        public string NomFatherSpouse { get; set; }
        public string NomFatherName { get; set; }
        public string NomMotherPrefix { get; set; }
        public string NomMotherName { get; set; }
        public DateTime? NomDateOfBirth { get; set; }
        public string NomPANNo { get; set; }
        public string NomAadhar { get; set; }
        public string NomGender { get; set; }
        public string NomMaritalStatus { get; set; }
        public string NomResidentialStatus { get; set; }
        public string NomNationality { get; set; }
        public string NomOccupation { get; set; }
        public string NomIDProof { get; set; }
        public string NomIDProofRefNo { get; set; }
        public string NomAddress1 { get; set; }
        public string NomAddress2 { get; set; }
        public string NomAddress3 { get; set; }
        public string NomDistrict { get; set; }
        public string NomState { get; set; }
        public string NomCountry { get; set; }
        public string NomPinCode { get; set; }
        public string NomAddProof { get; set; }
        public string NomAddProofOther { get; set; }
        public string NomAddProofRefNo { get; set; }
        public string NomSharePer { get; set; }
        public string NomEmailID { get; set; }
        public string NomMobile { get; set; }
        public string NomMinorInd { get; set; }
        public string NomSerialNO { get; set; }
        public string NomineeType { get; set; }
        public string NomineeCity { get; set; }
        public string NomineeResidualFlag { get; set; }
        /// <summary>
        /// NomineeSignature, NomineePhoto and NomineeIDProofDoc are strings, unlike
        /// OLEDocumentDetails.DocData, which holds bytes.
        /// </summary>
        public string NomineeSignature { get; set; }
        public string NomineePhoto { get; set; }
        public string NomineeIDProofDoc { get; set; }
        public string StateCode { get; set; }
        public string CountryCode { get; set; }
    }

    /// <summary>
    /// Document row; DocData holds the file content as raw bytes alongside its file name, extension
    /// and type.
    /// </summary>
    public class OLEDocumentDetails
    {
        public string TokenNo { get; set; }
        public string DocumentID { get; set; }
        public string DocumentFileName { get; set; }
        public string Remarks { get; set; }
        public byte[] DocData { get; set; }
        public string DocDescription { get; set; }
        /// <summary>
        /// Delete and DataAvailable are string flags, not booleans.
        /// </summary>
        public string Delete { get; set; }
        public string DataAvailable { get; set; }
        public string PhotoLocation { get; set; }
        public string VideoLocation { get; set; }
        public string Location { get; set; }
        public string FileExtension { get; set; }
        public string DocumentType { get; set; }
        public string SpliterText { get; set; }
    }

    /// <summary>
    /// Extra holder row with AccountID rather than TokenNo; HolderDOB is the only nullable field,
    /// and all the others are strings.
    /// </summary>
    public class OLEOtherHolderDetail
    {
        public string AccountID { get; set; }
        public string PurposeCode { get; set; }
        public string HolderEmailID { get; set; }
        public string HolderName { get; set; }
        public string HolderFatherName { get; set; }
        public string HolderPAN { get; set; }
        public string HolderVID { get; set; }
        public DateTime? HolderDOB { get; set; }
        public string HolderEmailFamFlagG { get; set; }
        public string HolderMobileFamFlag { get; set; }
        public string HolderRecivedAnnualReport { get; set; }
        public string HolderMobileNo { get; set; }
        public string HolderSMSFlag { get; set; }
        public string HolderPANFlag { get; set; }
        public string HolderAadharNo { get; set; }
        public string HolderUIDAuth { get; set; }
        public string HolderNoUIDReason { get; set; }
        public string HolderPhoneNo { get; set; }
        public string HolderFax { get; set; }
        public string HolderISD { get; set; }
        public string HolderGender { get; set; }
    }

    /// <summary>
    /// Log row for a push. Request and Response are stored as byte arrays rather than text, so a
    /// reader has to decode them with the same encoding used when they were written.
    /// </summary>
    public class OrionKYCPushLog
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public byte[] Request { get; set; }
        public byte[] Response { get; set; }
        public string RequestUniqueID { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// Update bundle for one ClientCode. Each section is its own wrapper with a Status string and
    /// that section's master data, so sections are set independently, and any section left
    /// unassigned stays null.
    /// </summary>
    public class OrionClientDetailModify
    {
        public string ClientCode { get; set; }
        public ClientKYCMasterModify KYCDetail { get; set; }
        public AddressMasterModify AddressDetail { get; set; }
        public ContactDetailModify ContactDetail { get; set; }
        public BankDetailModify BankDetail { get; set; }
        public DepositoryDetailModify DepositoryDetail { get; set; }
        public NomineeModify NomineeDetail { get; set; }
        public ClientExchangeDetailModify ExchangeDetail { get; set; }
        public ClientSegmentMasterModify SegmentDetail { get; set; }
        /// <summary>
        /// These two wrap the same element types (ClientExchangeDetail, ClientSegmentMaster) as
        /// ExchangeDetail and SegmentDetail but sit in separate slots.
        /// </summary>
        public ClientExchangeDetailMFNew ExchangeDetailMFNew { get; set; }
        public ClientSegmentDetailMFNew SegmentDetailMFNew { get; set; }
    }
    /// <summary>
    /// Unlike the other wrappers, this one holds a single ClientKYCMaster rather than a list.
    /// </summary>
    public class ClientKYCMasterModify
    {
        public string Status { get; set; }
        public ClientKYCMaster KYCDetail { get; set; }
    }

    public class AddressMasterModify
    {
        public string Status { get; set; }
        public List<AddressMaster> AddressDetail { get; set; }
    }

    public class ContactDetailModify
    {
        public string Status { get; set; }
        public List<ContactDetail> ContactDetail { get; set; }
    }
    public class BankDetailModify
    {
        public string Status { get; set; }
        public List<BankDetail> BankDetail { get; set; }
    }
    public class DepositoryDetailModify
    {
        public string Status { get; set; }
        public List<DepositoryDetail> DepositoryDetail { get; set; }
    }

    /// <summary>
    /// Besides Status and the nominee list, this wrapper carries NomOptFlag as its own string.
    /// </summary>
    public class NomineeModify
    {
        public string Status { get; set; }
        public string NomOptFlag { get; set; }
        public List<Nominee> NomineeDetail { get; set; }
    }

    public class ClientExchangeDetailModify
    {
        public string Status { get; set; }
        public List<ClientExchangeDetail> ExchangeDetail { get; set; }
    }
    public class ClientSegmentMasterModify
    {
        public string Status { get; set; }
        public List<ClientSegmentMaster> SegmentDetail { get; set; }
    }

    /// <summary>
    /// Same shape as ClientExchangeDetailModify, kept as a distinct type.
    /// </summary>
    public class ClientExchangeDetailMFNew
    {
        public string Status { get; set; }
        public List<ClientExchangeDetail> ExchangeDetail { get; set; }
    }
    /// <summary>
    /// Same shape as ClientSegmentMasterModify, kept as a distinct type.
    /// </summary>
    public class ClientSegmentDetailMFNew
    {
        public string Status { get; set; }
        public List<ClientSegmentMaster> SegmentDetail { get; set; }
    }

    /// <summary>
    /// Flat address record with FirmID, ClientCode and AddressID; the proof dates are nullable,
    /// while Delete and AddressPrimary are string flags.
    /// </summary>
    public class OrionAddressDetail
    {
        public string AddressID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressCity { get; set; }
        public string AddressPincode { get; set; }
        public string District { get; set; }
        public string AddressState { get; set; }
        public string AddressCountry { get; set; }
        public string AddressPrimary { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpiry { get; set; }
        public string AddressProofRef { get; set; }
        public string AddressStateOther { get; set; }
        public string Delete { get; set; }
        public string AddressProofIssuedBy { get; set; }
    }
}
