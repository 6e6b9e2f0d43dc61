/*
 * Holds one individual client's record as flat settable properties: name parts for the client and
 * family, contact numbers, tax and residence details, declaration and verification data, counts of
 * linked items and per-section flags. No logic runs here; other code reads and writes the values,
 * and every property starts as null until it is set.
 */
using FluentValidation;

using System;
namespace Dravonix.Models.Masters.UCICKYC
{
    public class UCICKYCIndividualClientDetail
    {
        /// <summary>
        /// Every text field, including codes and numbers such as LineNumber, is a string, so
        /// leading zeros and blanks are kept as given and nothing here checks format or length.
        /// </summary>
        public string FirmID{ get; set; }
        public string RecordType{ get; set; }
        public string LineNumber{ get; set; }
        public string ApplicationType{ get; set; }
        public string BranchCode{ get; set; }
        public string ClientCode{ get; set; }
        public string ClientType{ get; set; }
        public string EntiryType{ get; set; }
        public string ConstitutionType{ get; set; }
        public string ConstitutionTypeOthers{ get; set; }
        public string AccountHolderFlag{ get; set; }
        public string AccountHolderType{ get; set; }
        public string AccountType{ get; set; }
        public string CKYCReferenceNo{ get; set; }
        public string AccountPrefix{ get; set; }
        /// <summary>
        /// The name parts and the combined ClientName are separate properties; nothing here builds
        /// ClientName from the parts, so code that changes one must keep the other in step.
        /// </summary>
        public string ClientFirstName{ get; set; }
        public string MiddleName{ get; set; }
        public string LastName{ get; set; }
        public string ClientName{ get; set; }
        /// <summary>
        /// The maiden, father and mother groups repeat the same layout of prefix, name parts and
        /// full name, and their parts and whole are likewise not linked.
        /// </summary>
        public string MaiDenPrefix{ get; set; }
        public string MaidenFirstName{ get; set; }
        public string MaidenMiddleName{ get; set; }
        public string MaidenLastName{ get; set; }
        public string MaidenName{ get; set; }
        public string FatherSpouseType{ get; set; }
        public string FatherPrefix{ get; set; }
        public string FatherFirstName{ get; set; }
        public string FatherMiddleName{ get; set; }
        public string FatherLastName{ get; set; }
        public string FatherName{ get; set; }
        public string MotherPrefix{ get; set; }
        public string MotherFirstName{ get; set; }
        public string MotherMiddleName{ get; set; }
        public string MotherLastName{ get; set; }
        public string MotherName{ get; set; }
        public string Gender{ get; set; }
        public string MaritalStatus{ get; set; }
        public string Nationality{ get; set; }
        public string Occupation{ get; set; }
        /// <summary>
        /// Dates are nullable, so a missing value stays null rather than falling back to DateTime's
        /// minimum value.
        /// </summary>
        public DateTime? DOB{ get; set; }
        public string PlaceOFInCorp{ get; set; }
        public DateTime? DOC{ get; set; }
        public string CountryOfInCorp{ get; set; }
        public string CountryOFResidence{ get; set; }
        public string IdentificationType{ get; set; }
        public string TIN{ get; set; }
        public string TINIssuing{ get; set; }
        public string PAN{ get; set; }
        public string ResidentialStatus{ get; set; }
        public string TaxJurisdiction{ get; set; }
        public string JurisdictionCountry{ get; set; }
        public string TaxIdentificationNo{ get; set; }
        public string BirthCountry{ get; set; }
        public string BirthCity{ get; set; }
        /// <summary>
        /// Each phone number is split into a code part and a number part, both held as strings.
        /// </summary>
        public string ResidenceSTD{ get; set; }
        public string ResidencePhoneNo{ get; set; }
        public string OfficeSTD{ get; set; }
        public string OfficePhoneNo{ get; set; }
        public string MobileISD{ get; set; }
        public string MobileNo{ get; set; }
        public string FaxSTD{ get; set; }
        public string FaxPhoneNo{ get; set; }
        public string Email{ get; set; }
        public string Remark{ get; set; }
        public DateTime? DateOfDeclaration{ get; set; }
        public string PlaceOfDeclaration{ get; set; }
        public DateTime? KYCVarificationDate{ get; set; }
        public string TypeOfDocument{ get; set; }
        public string IPVName{ get; set; }
        public string IPVDesignation{ get; set; }
        public string KYCVarificationBranch{ get; set; }
        public string IPVCode{ get; set; }
        public string IPVOrganization{ get; set; }
        public string IPVOrganizationCode{ get; set; }
        /// <summary>
        /// These counts and ErrorCode are nullable doubles: null means not supplied, and the type
        /// admits fractional values, which code treating them as counts must round or reject.
        /// </summary>
        public double? IdentityDetailNo{ get; set; }
        public double? RelatedPeopleNo{ get; set; }
        public double? NoOFControllingPerson{ get; set; }
        public double? NoOFLocalAddress{ get; set; }
        public double? NoOFImage{ get; set; }
        public double? ErrorCode{ get; set; }
        public string IDProof{ get; set; }
        public string IDProofNo{ get; set; }
        public DateTime? IDProofExpiryDate{ get; set; }
        public string ProofSubmitted{ get; set; }
        public string VerificationStatus{ get; set; }
        public string IDProofName{ get; set; }
        /// <summary>
        /// Flags are strings, not booleans, so any text is accepted and the meaning of each value
        /// is left to the code that reads them.
        /// </summary>
        public string ApplicantNameFlag{ get; set; }
        public string PersonalFlag{ get; set; }
        public string AddressFlag{ get; set; }
        public string ContactFlag{ get; set; }
        public string RemarkFlag{ get; set; }
        public string KYCVerificationFlag{ get; set; }
        public string IdentityFlag{ get; set; }
        public string RelatedPersonFlag{ get; set; }
        public string ControllingPersonFlag{ get; set; }
        public string ImageFlag{ get; set; }
        public string IdentityVerificationFlag{ get; set; }
        public string CKYCCategory{ get; set; }
        public string KYCMode{ get; set; }
    }

}
