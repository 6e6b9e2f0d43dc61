/*
 * Groups the records that make up a client modification. ClientMasterDetailModif bundles lists of
 * KYC, address, bank, depository, related-person and contact entries, each a separate class keyed
 * by FirmID together with ClientCode or AccountID. Other classes carry a transfer listing of
 * modified clients, a row of firm, account, exchange, segment and open-date values, a pair of
 * error and success counts, and a lookup pair of AccountID and FirmID. No constructor sets
 * anything, so strings, lists, dates and nullable numbers start as null and int counters as zero,
 * and nothing is validated on assignment.
 */
using Dravonix.Models.UCCModificationValidation;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.UCCModification
{
    /// <summary>
    /// Each list stays null after construction, so a consumer checks for null before iterating, and
    /// a caller creates the list before adding to it.
    /// </summary>
    public class ClientMasterDetailModif
    {
        public List<ClientKYCMasterModif> kycDetail { get; set; }
        public List<AddressMasterModif> addDetail { get; set; }
        public List<BankDetailModif> bankDetail { get; set; }
        public List<DepositoryDetailModif> dpDetail { get; set; }
        public List<RelatedPersonDetailModif> relatedPersonDetail { get; set; }

        public List<ContactDetailModif> contactDetail { get; set; }

        public ClientMasterDetailModif()
        {

        }
    }

    /// <summary>
    /// Shares most fields with KYCMaster but is keyed by ClientCode and adds ClientStatus,
    /// BranchID, SubBranchID and RMCode. Several names differ, such as Dob against DOB and
    /// IDProofExpiry against IDProofExpDate, so a mapping between the two pairs them explicitly.
    /// </summary>
    public class ClientKYCMasterModif
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string PanNo { get; set; }
        public string ClientType { get; set; }
        public string ClientStatus { get; set; }
        public string ClientName { get; set; }
        public DateTime? Dob { get; set; }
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
        public DateTime? IDProofExpiry { get; set; }
        public string Aadhar { get; set; }
        public string IPVEmployee { get; set; }
        public DateTime? IPVDate { get; set; }
        public DateTime? DOC { get; set; }
        public string IncorporationPlace { get; set; }
        public string CIN { get; set; }
        /// <summary>
        /// KYCMaster holds both RegistrationNo and RegnNo, so a mapping has to choose which of them
        /// this single property takes.
        /// </summary>
        public string RegistrationNo { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        public string AnnualIncome { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// A nullable decimal keeps exact digits, so 1234567.89 round-trips unchanged, and null
        /// means no value was given.
        /// </summary>
        public decimal? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string PEP { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }

        public string RMCode { get; set; }

        public ClientKYCMasterModif()
        {

        }
    }

    /// <summary>
    /// One address of a client, told apart by AddressID and AddressType. AddressPrimary and Delete
    /// are strings, so which values mean primary or removed is left to the code that reads them.
    /// </summary>
    public class AddressMasterModif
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

        public AddressMasterModif()
        {

        }
    }

    //Client Master TRF current day ucc modification
    public class ClientMasterCodeListTRF
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Two user-and-time pairs are kept apart, ModifiedBy with ModifiedDate and ModifiedTrfBy
        /// with ModifiedTrfDate, and each date is nullable, so either pair can be left null on its
        /// own.
        /// </summary>
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string ModifiedTrfBy { get; set; }
        public DateTime? ModifiedTrfDate { get; set; }
        /// <summary>
        /// Sequence is a nullable double, so sorting with the default comparer for double? puts
        /// entries with null first.
        /// </summary>
        public double? Sequence { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerTime { get; set; }

        public ClientMasterCodeListTRF()
        {

        }
    }

    /// <summary>
    /// Holds one combination of firm, account, exchange and segment, with an OPEN_DATE that is null
    /// when not supplied.
    /// </summary>
    public class UCCNSEModifVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? OPEN_DATE { get; set; }

        public UCCNSEModifVariable()
        {

        }
    }

    /// <summary>
    /// The plain int counters start at zero with no upper check, so incrementing past int.MaxValue
    /// wraps to a negative number in unchecked code.
    /// </summary>
    public class UCCNSEModif
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }

        public UCCNSEModif()
        {

        }
    }

    /// <summary>
    /// Repeats KYCBankMaster's fields without RegistrationNo and adds ECS fields. Nothing here
    /// relates ECSFromDate to ECSToDate or ECSUntilCancel, so any ordering rule between them
    /// belongs to the code that fills them.
    /// </summary>
    public class BankDetailModif
    {
        public string BankID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }

        public string PrimaryFlag { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSC { get; set; }
        public string BankMICR { get; set; }
        public string ChequePrintName { get; set; }
        public string BankCode { get; set; }
        public string BankAddress1 { get; set; }
        public string BankAddress2 { get; set; }
        public string BankAddress3 { get; set; }
        public string BankCity { get; set; }
        public string BankPincode { get; set; }
        public string BankState { get; set; }
        public string BankSateOther { get; set; }
        public string BankCountry { get; set; }

        public string PaymentMode { get; set; }

        public string Delete { get; set; }
        public string POAFlag { get; set; }
        public DateTime? POADate { get; set; }
        public string BankName { get; set; }

        //Added new field into bank detail for ECS
        public string CustomerID { get; set; }
        public string UMRN { get; set; }
        public DateTime? ECSMandateDate { get; set; }
        public DateTime? ECSFromDate { get; set; }
        public DateTime? ECSToDate { get; set; }
        public string ECSUntilCancel { get; set; }
        public string ECSStatus { get; set; }
        public string ECSFrequency { get; set; }
        /// <summary>
        /// ECSLimit is nullable, so a missing limit reads as null, distinct from a limit of 0.
        /// </summary>
        public double? ECSLimit { get; set; }
    }

    /// <summary>
    /// Carries the contact fields of KYCContactMaster, keyed by ClientCode instead of
    /// RegistrationNo, and adds RelatedTo.
    /// </summary>
    public class ContactDetailModif
    {
        public string ContactID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ContactType { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string ContactNo { get; set; }
        public string ContactEmail { get; set; }
        public string PrimaryFlag { get; set; }
        public string ActiveFlag { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Remark { get; set; }
        public string Delete { get; set; }
        public string RelatedTo { get; set; }
    }

    /// <summary>
    /// Carries depository and POA fields similar to KYCDPMaster's under longer names, keyed by
    /// ClientCode, and adds Delete and DepositoryName.
    /// </summary>
    public class DepositoryDetailModif
    {
        public string SerialNo { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string DepositoryType { get; set; }
        public string DepositoryID { get; set; }//Bo Id
        public string DepositoryClientID { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }// DPCode
        public string PrimaryFlag { get; set; }
        public DateTime? POAActiveDate { get; set; }
        public DateTime? POAInactiveDate { get; set; }
        public string POAMarginFlag { get; set; }
        public string Delete { get; set; }
        public string DepositoryName { get; set; }
    }
    /// <summary>
    /// Carries only AccountID and FirmID, both null until set.
    /// </summary>
    public class UCCModifPara
    {
        public string AccountID { get; set; }
        public string FirmID { get; set; }

        public UCCModifPara()
        {

        }

    }
    /// <summary>
    /// Holds much the same person data as KYCDirectorMaster under other names, such as PreFix,
    /// Address1 and IDRefNo. It is keyed by AccountID and SlNo with no RegistrationNo, and adds
    /// Delete.
    /// </summary>
    public class RelatedPersonDetailModif
    {
        public string SlNo { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PreFix { get; set; }
        public string Name { get; set; }
        public string Father { get; set; }
        public string Designation { get; set; }
        public DateTime? DOB { get; set; }
        public string PANNO { get; set; }
        public string UID { get; set; }
        public string DIN { get; set; }
        public string Status { get; set; }
        public string Email { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string IDProof { get; set; }
        public string IDProofOther { get; set; }
        public string IDRefNo { get; set; }
        public DateTime? IDRoofDate { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        /// <summary>
        /// Delete is a string marker, as on the other detail classes in this file, so the reader
        /// decides which value means removal.
        /// </summary>
        public string Delete { get; set; }
    }
}
