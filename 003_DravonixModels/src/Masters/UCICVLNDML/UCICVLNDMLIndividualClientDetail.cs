/*
 * Holds one individual client record with the profile fields that are read for export. It covers
 * identity, PAN, status, contact, income and occupation, and verification details, and ends with a
 * FATCA group. Every date is a nullable DateTime, so a missing date stays null and is not given a
 * default. Each coded field is a plain string, with no checking done inside the class.
 */
using System;

namespace Dravonix.Models.Masters.UCICVLNDML
{
    public class UCICVLNDMLIndividualClientDetail
    {
        #region Get Properties
        public string FirmID { get; set; }
        public string UpdateFlag { get; set; }
        public string ClientCode { get; set; }
        public string EntiryType { get; set; }
        public string ApplicationNo { get; set; }
        public DateTime? ApplicationDate { get; set; }
        /// <summary>
        /// PAN, PANFlag, PANExempt and ExemptionCategory are separate strings, so nothing in this
        /// class links the exemption to the PAN being empty.
        /// </summary>
        public string PAN { get; set; }
        public string PANFlag { get; set; }
        public string PANExempt { get; set; }
        public string ExemptionCategory { get; set; }
        public string IDProof { get; set; }
        public string IPV { get; set; }
        public DateTime? IPVDate { get; set; }
        public string Gender { get; set; }
        public string ClientName { get; set; }
        public string FatherName { get; set; }
        public string RegistrationNo { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? DOC { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// Each Other property, such as NationalityOther, CompanyStatusOther and OtherOccupation,
        /// sits next to the coded field it goes with. It holds free text for use when the code
        /// alone is not enough.
        /// </summary>
        public string NationalityOther { get; set; }
        public string CompanyStatus { get; set; }
        public string CompanyStatusOther { get; set; }
        public string ResidentialStatus { get; set; }
        public string ResidentialStatusProof { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Each phone number is split into ISD, STD and number parts. Mobile has no STD part, so it
        /// has only ISD and number.
        /// </summary>
        public string OfficeISD { get; set; }
        public string OfficeSTD { get; set; }
        public string OfficeContactNo { get; set; }
        public string ResidenceISD { get; set; }
        public string ResidenceSTD { get; set; }
        public string ResidenceContactNo { get; set; }
        public string MobileISD { get; set; }
        public string MobileNo { get; set; }
        public string FaxISD { get; set; }
        public string FaxSTD { get; set; }
        public string FaxNo { get; set; }
        public string EmailID { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public string Occupation { get; set; }
        public string OtherOccupation { get; set; }
        public string PEP { get; set; }
        public string DocumentSubmission { get; set; }
        public string InternalRefNo { get; set; }
        public string BranchCode { get; set; }
        public string MaritalStatus { get; set; }
        /// <summary>
        /// NetWorth is a nullable double, and NetWorthDate records when it was stated. Either one
        /// can be null on its own.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string PlaceOFInCorp { get; set; }
        public string OtherInformation { get; set; }
        public string IPVName { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVOrganisation { get; set; }
        public string KYCMode { get; set; }
        public DateTime? OpeningDate { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string ClientType { get; set; }

        /// <summary>
        /// The FATCA group keeps its own country, nationality and TIN fields, separate from the
        /// Nationality fields above. FatcaTINExemptReason goes with FatcaTINExempt.
        /// </summary>
        public string FatcaFlag { get; set; }
        public string FatcaBirthPlace { get; set; }
        public string FatcaCountry { get; set; }
        public string FatcaCountryOfBirth { get; set; }
        public DateTime? FatcaDate { get; set; }
        public string FatcaTIN { get; set; }
        public string FatcaTINExempt { get; set; }
        public string FatcaTINExemptReason { get; set; }
        public string FatcaNationality { get; set; }
        #endregion
    }
}
