/*
 * Flat data holder for one client's know-your-customer record, gathering identity, family, proof,
 * registration, income, branch hierarchy and modification-request fields into a single object with
 * no behaviour. It has no validation attributes or initializers, so every string and the byte
 * array start as null, and the dates and NetWorth are nullable and start as null too. Callers fill
 * and read it property by property, and nothing here enforces which fields belong together or
 * which must be present.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ClientKYCMaster
    {
        /// <summary>
        /// FirmID and ClientCode form the same pair carried by ContactDetail, DepositoryDetail and
        /// Nominee, so those records can be matched to this one by both values.
        /// </summary>
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        /// <summary>
        /// Nullable, so a missing date is null rather than DateTime.MinValue; every DateTime
        /// property in this class follows the same pattern.
        /// </summary>
        public DateTime? OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public string PanNo { get; set; }
        public string ClientType { get; set; }
        public string AccountType { get; set; }
        public string ClientStatus { get; set; }
        public string ClientName { get; set; }
        public string ClientPrefix { get; set; }
        public DateTime? Dob { get; set; }
        public string FatherOrSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string Email { get; set; }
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
        public string IPVEmployee2 { get; set; }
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
        /// NetWorth is the only decimal here; it sits beside NetWorthDate as AnnualIncome sits
        /// beside AnnualIncomeDate, but AnnualIncome is held as a string.
        /// </summary>
        public decimal? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string PEP { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        /// <summary>
        /// RMCode and RMName are stored side by side, and this class does not keep the name in step
        /// with the code.
        /// </summary>
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public string Mobile { get; set; }
        public string FamilyID { get; set; }
        public string ModificationStatus { get; set; }
        public string CKYCCategory { get; set; }
        public string TypeOfDoc { get; set; }
        public string HoldingType { get; set; }
        public string MFClientType { get; set; }
        public string PMS { get; set; }
        public string DivPayMode { get; set; }
        public string CommunicationMode { get; set; }
        public string KYCType { get; set; }
        public string AadharUpdate { get; set; }
        public string MapInID { get; set; }
        public string PaperLessFlag { get; set; }
        public string LEINo { get; set; }
        public DateTime? LEIDate { get; set; }
        public string AadharSeededFlag { get; set; }
        public string MFCKYCRefNo { get; set; }
        public string TradingAccountType { get; set; }
        public string LastModifyBy { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string PANExempt { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string POD { get; set; }
        public string Serviceprovider { get; set; }
        public string FormNo { get; set; }
        public string UccField { get; set; }
        public string RequestFrom { get; set; }
        public string VerifiedByBranch { get; set; }
        public string ModifRequestSubStatus { get; set; }
        /// <summary>
        /// Raw bytes of an attached document; null when none is set, and since arrays are reference
        /// types an assigned array is shared, not copied.
        /// </summary>
        public byte[] ModificationDoc { get; set; }
        public string SebiRegNo { get; set; }
        public string UserText { get; set; }
    }
}
