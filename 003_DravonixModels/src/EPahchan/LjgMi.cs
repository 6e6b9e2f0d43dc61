/*
 * Plain data shapes for one response: an envelope of client records, each splitting one client's
 * account-opening data into nested sections. A reader walks envelope, then record, then section.
 * No member has logic or an initializer, so every section and list starts as null, and only the
 * nullable dates mark absence by type.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.EPahchan
{
    /// <summary>
    /// An ErrorMessage and a ClientData list can both be set, and nothing here ties one to the
    /// other, so callers check both.
    /// </summary>
    public class EKYCClientDataEPahchan
    {
        public string ErrorMessage { get; set; }
        public List<ClientDataEPahchan> ClientData { get; set; }
    }

    /// <summary>
    /// Each section is a separate object and stays null unless assigned, so reading a nested value
    /// such as ContactDetails.MobileNumber needs a null check at each level.
    /// </summary>
    public class ClientDataEPahchan
    {
        public EKYCContactDetailsEPahchan ContactDetails { get; set; }
        public EKYCDetailsEPahchan KYCDetails { get; set; }
        public EKYCPANDetailsEPahchan PANDetails { get; set; }
        public EKYCPersonalDetailsEPahchan PersonalDetails { get; set; }
        public EKYCFATCADetailsEPahchan FATCADetails { get; set; }
        public EKYCConsentsEPahchan Consents { get; set; }
        public EKYCTradingDetailsEPahchan TradingDetails { get; set; }
        public BrokerageListEPahchan Brokerages { get; set; }
        public EKYCDematDetailsEPahchan DematDetails { get; set; }
        public EKYCBankDetailsEPahchan BankDetails { get; set; }
        public EKYCOtherDetailsEPahchan OtherDetails { get; set; }
        public EKYCVerificationDetailsEPahchan VerificationDetails { get; set; }
        public EKYCIntroducerDetailsEPahchan IntroducerDetails { get; set; }
        public List<EKYCNomineeEPahchan> NomineeDetails { get; set; }
        /// <summary>
        /// CreatedAt is a nullable DateTime while SignedAt is a plain string, so only the creation
        /// time is typed as a date; the signing time keeps whatever text it was given.
        /// </summary>
        public DateTime? CreatedAt { get; set; }
        public string SignedAt { get; set; }
        public string SignPlace { get; set; }
        public EKYCSignedPDFEPahchan SignedPDF { get; set; }
        public List<EKYCUploadedDocumentsEPahchan> UploadedDocuments { get; set; }
        /// <summary>
        /// Per-record error text, separate from the envelope's ErrorMessage, so one record can
        /// carry an error while others in the same list carry data.
        /// </summary>
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Fax and phone are split into code and number strings, so a full number is built by joining
    /// each pair.
    /// </summary>
    public class EKYCContactDetailsEPahchan

    {
        public string RequestID { get; set; }
        public string Branch_ID { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }
        public string MobileBelongsTo { get; set; }
        public string EmailBelongsTo { get; set; }
        public string MobileOwner { get; set; }
        public string EmailOwner { get; set; }
        public string FaxCode { get; set; }
        public string FaxNumber { get; set; }
        public string PhoneCode { get; set; }
        public string PhoneNumber { get; set; }
        public EKYCPermanentAddress PermanentAddress { get; set; }
        public EKYCCurrentAddress CurrentAddress { get; set; }
    }

    public class EKYCDetailsEPahchan
    {
        public string UserPhoto { get; set; }
        public string Aadhar_Name { get; set; }
        public string Aadhar_Gender { get; set; }
        public DateTime? Aadhar_BirthDate { get; set; }
        public string Aadhar_CO { get; set; }
        public string Aadhar_House { get; set; }
        public string Aadhar_Street { get; set; }
        public string Aadhar_Landmark { get; set; }
        public string Aadhar_PO { get; set; }
        public string Aadhar_LOC { get; set; }
        public string Aadhar_VillageOrTown { get; set; }
        public string Aadhar_Dist { get; set; }
        public string Aadhar_SubDist { get; set; }
        public string Aadhar_Pincode { get; set; }
        public string Aadhar_State { get; set; }
        public string Aadhar_Country { get; set; }
    }

    public class EKYCFATCADetailsEPahchan
    {
        public string TaxCountry { get; set; }
    }

    public class EKYCConsentsEPahchan
    {
        public string AadharConsent { get; set; }
        public string RunningAuthorizationConsent { get; set; }
        public string OpenInterestConsent { get; set; }
        public string CommodityOptionsConsent { get; set; }
        public string ECNConsent { get; set; }
        public string AcknoledgementOfDocuments { get; set; }
    }

    /// <summary>
    /// Segment and facility flags are strings, not bools, so their accepted values are set by
    /// whoever fills them, not by this type.
    /// </summary>
    public class EKYCTradingDetailsEPahchan
    {
        public string ChargeScheme { get; set; }
        public string IsCashSegment { get; set; }
        public string IsDerivativesSegment { get; set; }
        public string IsCurrencySegment { get; set; }
        public string IsCommoditySegment { get; set; }
        public string IsPastActions { get; set; }
        public string ExpInvestment { get; set; }
        public string ExpCommodity { get; set; }
        public string TradingExperience { get; set; }
        public string GSTName { get; set; }
        public string GSTNumber { get; set; }
        public string InternetTradingFacility { get; set; }
        public string MobileTradingFacility { get; set; }
    }
}
