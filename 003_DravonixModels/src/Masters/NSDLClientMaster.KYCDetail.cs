/*
 * Holds a client's main KYC fields as plain settable properties with no behaviour. Many of them
 * resemble those in NSDLClientKYCMaster but carry different names, so each type must be filled by
 * its own property names.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClientMaster
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientType { get; set; }
        public string PanNo { get; set; }
        public string PanExempt { get; set; }
        /// <summary>
        /// FatherAndSpouse here and FatherOrSpouse in NSDLClientKYCMaster differ in name. Any copy
        /// between the two types based on matching names will skip this pair.
        /// </summary>
        public string FatherAndSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string Maidenprefix { get; set; }
        public string MaidenName { get; set; }
        public Nullable<DateTime> Dob { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        /// <summary>
        /// IDProofReferenceNo and IDProofExpiryDate differ from IDProofRef and IDProofExpiry in
        /// NSDLClientKYCMaster, so name-based copying misses them as well.
        /// </summary>
        public string IDProofReferenceNo { get; set; }
        public Nullable<DateTime> IDProofExpiryDate { get; set; }
        public string Aadhar { get; set; }
        public string IPVCode { get; set; }
        public Nullable<DateTime> IPVDate { get; set; }
        public string PEP { get; set; }
        public Nullable<DateTime> DateCommBusiness { get; set; }
        public string PlaceIncorporatio { get; set; }
        public string CIN { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<DateTime> RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        public string AnnualIncome { get; set; }
        public Nullable<DateTime> AnnualIncomeDate { get; set; }
        /// <summary>
        /// NetWorth is a Nullable&lt;decimal&gt; and, like the dates here, must be checked for a
        /// value before use.
        /// </summary>
        public Nullable<decimal> NetWorth { get; set; }
        public Nullable<DateTime> NetWorthDate { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string RMCode { get; set; }
        public string BranchType { get; set; }
        public string Saral { get; set; }
        public string PositiveConf { get; set; }
        public string eStatementOption { get; set; }
        public string DematAccServices { get; set; }
        public string ShortName { get; set; }
        public string StandingInstForCerdit { get; set; }
        public string StandingInstForAutoPledgeConf { get; set; }
        public string SEBIRegNo { get; set; }
        public string VID { get; set; }
        public string ReasonForNonUpdationOfAadhar { get; set; }
        /// <summary>
        /// FamilyFlag and LEINo are plain strings; the extra spaces before the braces have no
        /// effect on the properties.
        /// </summary>
        public string FamilyFlag  { get; set; }
        public string LEINo  { get; set; }
    }
}
