/*
 * Carries one applicant upload as a flat object whose camelCase property names differ from the
 * PascalCase used elsewhere in this namespace. Every member, dates and flags included, is a
 * string, so the code that fills it decides the format of values such as dob or ipvDate, and
 * nothing here parses or checks them. Fields fall into prefixed groups: applicant, father, mother
 * and maiden names; comm and per addresses; fatca and appFatca tax details; relPer related person;
 * doc attachments; ipv and kyc employee records; and aadhar items. All start null.
 */
namespace Dravonix.Models.Masters
{
    public class CAMSUploadJSON
    {
        /// <summary>
        /// uploadType is free text; no set of allowed values is defined here.
        /// </summary>
        public string uploadType { get; set; }
        public string pan { get; set; }
        public string dob { get; set; }
        public string amc { get; set; }
        public string ipvDate { get; set; }
        public string uidNo { get; set; }
        /// <summary>
        /// Title and first, middle and last name parts are separate strings, unlike the single Name
        /// fields in the other online models, so a caller holding one full name has to split it
        /// itself.
        /// </summary>
        public string applicantTile { get; set; }
        public string applicantFirstName { get; set; }
        public string applicantMiddleName { get; set; }
        public string applicantLastName { get; set; }
        public string relationship { get; set; }
        public string fatherTitle { get; set; }
        public string fatherFirstName { get; set; }
        public string fatherMiddleName { get; set; }
        public string fatherLastName { get; set; }
        public string motherTitle { get; set; }
        public string motherFirstName { get; set; }
        public string motherMiddleName { get; set; }
        public string motherLastName { get; set; }
        public string maidenTitle { get; set; }
        public string maidenFirstName { get; set; }
        public string maidenMiddleName { get; set; }
        public string maidenLastName { get; set; }
        public string gender { get; set; }
        public string maritalStatus { get; set; }
        public string occupation { get; set; }
        public string applicantCitizenship { get; set; }
        public string applicantOtherCitizen { get; set; }
        public string applicantStatus { get; set; }
        public string idProof { get; set; }
        public string idProofIdentityNo { get; set; }
        public string applicantKycNo { get; set; }
        public string aaplicantKycAccType { get; set; }
        /// <summary>
        /// The comm group carries address lines, pincode, city, district, state and country, plus
        /// phone, mobile, fax and email, with separate code fields for the numbers; the per group
        /// that follows has the same address fields but no contact or address-type fields.
        /// </summary>
        public string commAddress1 { get; set; }
        public string commAddress2 { get; set; }
        public string commAddress3 { get; set; }
        public string commpincode { get; set; }
        public string commCity { get; set; }
        public string commDistrict { get; set; }
        public string commState { get; set; }
        public string commCountry { get; set; }
        public string commTellNoOffCode { get; set; }
        public string commTellNoOff { get; set; }
        public string commTellNoRescode { get; set; }
        public string commTellNoRes { get; set; }
        public string commMobileNoCode { get; set; }
        public string commMobileNo { get; set; }
        public string commFaxCode { get; set; }
        public string commFax { get; set; }
        public string commEmailId { get; set; }
        public string comAddresstype { get; set; }
        public string commAddressProof { get; set; }
        public string commIdentityNo { get; set; }
        public string commAddressProofExpirydate { get; set; }
        public string perAddress1 { get; set; }
        public string perAddress2 { get; set; }
        public string perAddress3 { get; set; }
        public string perPincode { get; set; }
        public string perCity { get; set; }
        public string perDistrict { get; set; }
        public string perState { get; set; }
        public string perCountry { get; set; }
        public string perAddressProof { get; set; }
        public string peridentityNo { get; set; }
        public string perAddressproofExpiryDate { get; set; }
        /// <summary>
        /// The fatca group holds one tax jurisdiction, birth place and country, TIN and a full
        /// address, separate from the four-slot appFatca set further down.
        /// </summary>
        public string fatcataxJurisdiction { get; set; }
        public string fatcacountryofJurisdiction { get; set; }
        public string fatcaPlaceBirth { get; set; }
        public string fatcaCountryBirth { get; set; }
        public string fatcaTin { get; set; }
        public string fatcaAddress1 { get; set; }
        public string fatcaAddress2 { get; set; }
        public string fatcaAddress3 { get; set; }
        public string fatcaPincode { get; set; }
        public string fatcaCity { get; set; }
        public string fatcaDistrict { get; set; }
        public string fatcaState { get; set; }
        public string fatcacountry { get; set; }
        /// <summary>
        /// fatcaRelPerson closes the fatca fields; relPerKycNo and the rel fields after it form
        /// their own group with title, first, middle and last name, type, address type with an
        /// expiry date, and identity number.
        /// </summary>
        public string fatcaRelPerson { get; set; }
        public string relPerKycNo { get; set; }
        public string relPerTitle { get; set; }
        public string relFirstName { get; set; }
        public string relMiddleName { get; set; }
        public string relLastName { get; set; }
        public string relPerType { get; set; }
        public string relPerAddressType { get; set; }
        public string relPerAddressTypeExpiryDate { get; set; }
        public string relPerIdentityNo { get; set; }
        public string dobDeclaration { get; set; }
        public string placeDeclaration { get; set; }
        public string ekycType { get; set; }
        /// <summary>
        /// The doc fields, esignpdf and aadharXml are strings, so any file content has to travel in
        /// text form, such as an encoded string, rather than as bytes as in BatchUploadInfo and
        /// CKYCAPIUploadFile.
        /// </summary>
        public string docPan { get; set; }
        public string docAddressProof { get; set; }
        public string docPhoto { get; set; }
        public string docCancelledCheque { get; set; }
        public string docSign { get; set; }
        public string docPerVerVideo { get; set; }
        public string ipvEmployeeName { get; set; }
        public string ipvEmployeeCode { get; set; }
        public string ipvEmployeeDesignation { get; set; }
        public string ipvEmployeeBranch { get; set; }
        public string ipvInstitutionCode { get; set; }
        public string ipvInstitutionName { get; set; }
        public string ipvDoneBy { get; set; }
        public string kycDate { get; set; }
        public string kycEmployeeName { get; set; }
        public string kycEmployeeCode { get; set; }
        public string kycEmployeeBranch { get; set; }
        public string kycEmployeeDesignation { get; set; }
        public string kycInstitutionCode { get; set; }
        public string kycInstitutionName { get; set; }
        public string kraInfo { get; set; }
        public string panCopy { get; set; }
        public string exmtCat { get; set; }
        public string docEsignForm { get; set; }
        public string kycMode { get; set; }
        public string kycType { get; set; }
        public string esignpdf { get; set; }
        public string aadharXml { get; set; }
        public string aadharPasscode { get; set; }
        public string aadharDigit { get; set; }
        public string appDocAddrProofCorrespondence { get; set; }
        /// <summary>
        /// Four numbered slots, 1 to 4, each hold country of residency, tax identification number,
        /// exempt flag and exempt reason; a fifth would need new properties, and unused slots stay
        /// null.
        /// </summary>
        public string appFatcaCountryResidency1 { get; set; }
        public string appFatcaTaxIdentificationNo1 { get; set; }
        public string appFatcaTaxExemptFlag1 { get; set; }
        public string appFatcaTaxExemptReason1 { get; set; }
        public string appFatcaCountryResidency2 { get; set; }
        public string appFatcaTaxIdentificationNo2 { get; set; }
        public string appFatcaTaxExemptFlag2 { get; set; }
        public string appFatcaTaxExemptReason2 { get; set; }
        public string appFatcaCountryResidency3 { get; set; }
        public string appFatcaTaxIdentificationNo3 { get; set; }
        public string appFatcaTaxExemptFlag3 { get; set; }
        public string appFatcaTaxExemptReason3 { get; set; }
        public string appFatcaCountryResidency4 { get; set; }
        public string appFatcaTaxIdentificationNo4 { get; set; }
        public string appFatcaTaxExemptFlag4 { get; set; }
        public string appFatcaTaxExemptReason4 { get; set; }
        /// <summary>
        /// appFatcaDateDeclaration and the appIncome, appPolConn, appNetWrth and appNetWorthDt
        /// fields after it are strings too, so an amount such as net worth is not numeric here and
        /// cannot be summed without parsing.
        /// </summary>
        public string appFatcaDateDeclaration { get; set; }
        public string appIncome { get; set; }
        public string appPolConn { get; set; }
        public string appNetWrth { get; set; }
        public string appNetWorthDt { get; set; }
    }
}
