/*
 * Carries a client's KYC profile for a firm in one flat object: identity and PAN, family names
 * with their prefixes, birth and personal details, ID proof, Aadhar and IPV data, incorporation
 * and registration fields, income and net worth with their as-of dates, and the branch, sub-branch
 * and RM it belongs to. Every member is a settable property with no checks.
 */
using System;

using FluentValidation;


using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;

using System.Security.Cryptography;
using FluentValidation.Results;



namespace Dravonix.Models.Masters
{
    public class ClientMaster
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientType { get; set; }
        public string PanNo { get; set; }
        public string PanExempt { get; set; }
        public string FatherAndSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string Maidenprefix { get; set; }
        public string MaidenName { get; set; }
        public DateTime? Dob { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofReferenceNo { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        public string Aadhar { get; set; }
        public string IPVCode { get; set; }
        public DateTime? IPVDate { get; set; }
        public string PEP { get; set; }
        public DateTime? DateCommBusiness { get; set; }
        /// <summary>
        /// The name is PlaceIncorporatio as written, and anything that binds by property name must
        /// use that spelling.
        /// </summary>
        public string PlaceIncorporatio { get; set; }
        public string CIN { get; set; }
        public string RegistrationNo { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationPlace { get; set; }
        public string RegistrationAuthority { get; set; }
        public string AnnualIncome { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// NetWorth is a nullable decimal while AnnualIncome is a string, so the two cannot be
        /// compared or summed without conversion.
        /// </summary>
        public decimal? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string RMCode { get; set; }
    }

}
