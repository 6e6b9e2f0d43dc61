/*
 * Holds one client's KYC master record for a firm as plain get/set properties, carrying FirmID and
 * ClientCode, with no logic or checks. Identity, proof, registration, income, branch and account
 * settings sit side by side. IDProof, IDProofRef, IDProofExpiry, IPVEmployee and IPVDate each have
 * a NonInd-prefixed counterpart, so both sets can be filled on one object and nothing here chooses
 * between them. Dates are nullable DateTime and NetWorth is a nullable decimal, so unset values
 * read as null.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientKYCMasterOnline
    {
		#region [ ClientKYCMasterOnline Class Properties ]
		public string FirmID { get; set; }
        public string ClientPrefix { get; set; }
        public string ClientCode { get; set; }
        public DateTime? OpenDate { get; set; }
        /// <summary>
        /// CloseDate may be null, and nothing here requires it to fall after OpenDate.
        /// </summary>
        public DateTime? CloseDate { get; set; }
        public string PanNo { get; set; }
        public string ClientType { get; set; }
        public string ClientStatus { get; set; }
        public string ClientName { get; set; }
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
        /// <summary>
        /// Aadhar, AadharUpdate and AadharSeededFlag are separate strings, and the type does not
        /// keep them consistent with each other.
        /// </summary>
        public string Aadhar { get; set; }
        public string IPVEmployee { get; set; }
        public string NonIndIPVEmployee { get; set; }
        public DateTime? IPVDate { get; set; }
        public DateTime? DOC { get; set; }
        public string IncorporationPlace { get; set; }
        public string CIN { get; set; }
        public string RegistrationNo { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        /// <summary>
        /// AnnualIncome is stored as any text, while NetWorth must be a number. Each has its own
        /// as-of date, AnnualIncomeDate and NetWorthDate, which are set independently.
        /// </summary>
        public string AnnualIncome { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// NetWorth is a decimal rather than a double, so a base-10 amount such as 1234567.89 is
        /// held exactly, without binary rounding.
        /// </summary>
        public decimal? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string PEP { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string RMCode { get; set; }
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
        public string TradingAccountType { get; set; }
        public string POD { get; set; }
        public string Serviceprovider { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string AadharSeededFlag { get; set; }
        public string FamilyGroup { get; set; }
        public string NonIndIDProof { get; set; }
        public string NonIndIDProofRef { get; set; }
        public DateTime? NonIndIDProofExpiry { get; set; }
        public DateTime? NonIndIPVDate { get; set; }
        #endregion
    }
}
