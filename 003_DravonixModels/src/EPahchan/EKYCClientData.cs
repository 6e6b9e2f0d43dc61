/*
 * Holds one or more client records as nested property bags. EKYCClientData wraps a list of
 * ClientData, and each ClientData groups sections for contact, Aadhar-prefixed identity, consents,
 * trading, demat, verification, introducer, nominees and brokerage, plus signed and uploaded
 * files. No type here has logic or constructors, so every reference and list starts as null, and a
 * reader of deep paths such as ContactDetails.PermanentAddress must check each level. Most flags,
 * codes and rates, and some dates, are strings, so any parsing or validation is left to whoever
 * fills or reads them.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.EPahchan
{
    /// <summary>
    /// ErrorMessage and ClientData are independent, so an instance may carry a message, a list,
    /// both or neither; nothing here decides which takes precedence.
    /// </summary>
    public class EKYCClientData
    {
        public string ErrorMessage { get; set; }

        /// <summary>
        /// A null list and an empty list are distinct states that callers may need to treat alike.
        /// </summary>
        public List<ClientData> ClientData { get; set; }
    }

    /// <summary>
    /// One client's record; each section is a separate reference left null until set, so a partly
    /// filled record can be represented.
    /// </summary>
    public class ClientData
    {
        public EKYCContactDetails ContactDetails { get; set; }
        public EKYCDetails KYCDetails { get; set; }
        public EKYCPANDetails PANDetails { get; set; }
        public EKYCPersonalDetails PersonalDetails { get; set; }
        public EKYCFATCADetails FATCADetails { get; set; }
        public EKYCConsents Consents { get; set; }
        public EKYCTradingDetails TradingDetails { get; set; }
        public BrokerageList Brokerages { get; set; }
        public EKYCDematDetails DematDetails { get; set; }
        public EKYCBankDetails BankDetails { get; set; }
        public EKYCOtherDetails OtherDetails { get; set; }
        public EKYCVerificationDetails VerificationDetails { get; set; }
        public EKYCIntroducerDetails IntroducerDetails { get; set; }
        public EKYCNomineeDetail NomineeDetails { get; set; }
        /// <summary>
        /// Only CreatedAt is typed as a date; SignedAt keeps whatever text is assigned to it.
        /// </summary>
        public DateTime? CreatedAt { get; set; }
        public string SignedAt { get; set; }
        public string SignPlace { get; set; }
        public EKYCSignedPDF SignedPDF { get; set; }
        public List<EKYCUploadedDocuments> UploadedDocuments { get; set; }
        /// <summary>
        /// Per-record error text, separate from the outer ErrorMessage, so one record in the list
        /// can report a problem while the others do not.
        /// </summary>
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The BelongsTo and Owner pairs for mobile and email are free strings, and the two addresses
    /// are separate objects that may each be null.
    /// </summary>
    public class EKYCContactDetails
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

    /// <summary>
    /// Only Aadhar_BirthDate is typed, as a nullable DateTime; the rest, Aadhar_Pincode included,
    /// are strings, so leading zeros in codes survive.
    /// </summary>
    public class EKYCDetails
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

    public class EKYCFATCADetails
    {
        public string TaxCountry { get; set; }
    }

    /// <summary>
    /// Consents are strings rather than bools, so their accepted values are whatever the producer
    /// writes; nothing here constrains them.
    /// </summary>
    public class EKYCConsents
    {
        public string AadharConsent { get; set; }
        public string RunningAuthorizationConsent { get; set; }
        public string OpenInterestConsent { get; set; }
        public string CommodityOptionsConsent { get; set; }
        public string ECNConsent { get; set; }
        public string AcknoledgementOfDocuments { get; set; }
    }

    /// <summary>
    /// The Is...Segment flags are strings too, so testing a segment means comparing text, and null
    /// means unset.
    /// </summary>
    public class EKYCTradingDetails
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

    /// <summary>
    /// WishToNominate sits here, while the nominee data itself is held in EKYCNomineeDetail on
    /// ClientData.
    /// </summary>
    public class EKYCDematDetails
    {
        public string DematAcType { get; set; }
        public string DISOption { get; set; }
        public string Membership { get; set; }
        public string ECNMode { get; set; }
        public string AGM_Noticies_RTA_Mode { get; set; }
        public string AutoReceiveCredit { get; set; }
        public string POAOperation { get; set; }
        public string WishToNominate { get; set; }
        public string SMSAlert { get; set; }
        public string StatementMode { get; set; }
        public string StatementPeriod { get; set; }
    }

    public class EKYCOtherDetails
    {
        public string IncomeRange { get; set; }
        /// <summary>
        /// A decimal keeps net worth in base ten without binary rounding; null means no value was
        /// given.
        /// </summary>
        public decimal? Networth { get; set; }
        public string IsNotPEP { get; set; }
        public string IsNotRelatedToPEP { get; set; }
    }

    /// <summary>
    /// Groups parallel sets (DocVerify, Interview, Verify, IPV), each pairing text fields with a
    /// nullable DateTime; the Sign fields are strings.
    /// </summary>
    public class EKYCVerificationDetails
    {
        public string ApplicationVerifiedBy { get; set; }
        public string DocVerifyCode { get; set; }
        public DateTime? DocVerifyDate { get; set; }
        public string DocVerifyDesignation { get; set; }
        public string DocVerifyName { get; set; }
        public string DocVerifySign { get; set; }
        public string InterviewCode { get; set; }
        public DateTime? InterviewDate { get; set; }
        public string InterviewDesignation { get; set; }
        public string InterviewName { get; set; }
        public string InterviewSign { get; set; }
        public DateTime? VerifyDate { get; set; }
        public string VerifyEmpCode { get; set; }
        public string VerifyEmpDesignation { get; set; }
        public string VerifyEmpName { get; set; }
        public string IPVCode { get; set; }
        public DateTime? IPVDate { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVName { get; set; }
        public string IPVSign { get; set; }
        public string PLMARisk { get; set; }
    }

    public class EKYCIntroducerDetails
    {
        public string BranchName { get; set; }
        public string AP_Address { get; set; }
        public string AP_Mobile { get; set; }
        public string AP_Name { get; set; }
        public string AP_Reg_Number { get; set; }
        public string IntroducedBy { get; set; }
        public string IntroducedBySpecify { get; set; }
        public string IntroducerName { get; set; }
        public string IntroducerAddress { get; set; }
        public string IntroducerUCC { get; set; }
    }

    /// <summary>
    /// A file name plus its content as a string. The same type serves the signed form and, through
    /// EKYCUploadedDocuments, every uploaded file.
    /// </summary>
    public class EKYCSignedPDF
    {
        public string FileName { get; set; }
        public string DocumentBase64 { get; set; }
    }

    /// <summary>
    /// DocumentType is free text, and nothing prevents the list on ClientData from holding several
    /// entries with the same type.
    /// </summary>
    public class EKYCUploadedDocuments
    {
        public string DocumentType { get; set; }
        public EKYCSignedPDF Document { get; set; }
    }

    /// <summary>
    /// Names are lower snake_case except NomType, so a name-based serializer maps them to keys
    /// spelled that way. percentage_of_share is a string, so shares must be parsed before summing;
    /// for example, "60" and "40" give 100.
    /// </summary>
    public class EKYCNominee
    {
        public string city { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string state { get; set; }
        public string mobile { get; set; }
        public string country { get; set; }
        public string pincode { get; set; }
        public string address_line { get; set; }
        public string relationship { get; set; }
        public string date_of_birth { get; set; }
        public string percentage_of_share { get; set; }
        public string NomType { get; set; }
    }

    /// <summary>
    /// Holds up to three nominees in fixed slots rather than a list. NoOfAddedNominees is a string,
    /// and nothing ties it to how many slots are non-null.
    /// </summary>
    public class EKYCNomineeDetail
    {
        public string IsAddNominee { get; set;}
        public string NoOfAddedNominees { get; set;}
        public EKYCNominee NomineeOne { get; set; }
        public EKYCNominee NomineeTwo { get; set; }
        public EKYCNominee NomineeThree { get; set; }
    }

    public class Brokerage
    {
        public string currency_future { get; set; }
        public string currency_option { get; set; }
        public string equity_delivery { get; set; }
        public string equity_intraday { get; set; }
        public string commodity_future { get; set; }
        public string commodity_option { get; set; }
        public string derivative_future { get; set; }
        public string derivative_option { get; set; }
        public string commodity_delivery { get; set; }
    }

    /// <summary>
    /// Five Brokerage instances, one per named basis. Each may be null on its own, so reading
    /// perOrder.equity_delivery needs two null checks.
    /// </summary>
    public class BrokerageList
    {
        public Brokerage slab { get; set; }
        public Brokerage lot { get; set; }
        public Brokerage perOrder { get; set; }
        public Brokerage perMonth { get; set; }
        public Brokerage MinimumBroks { get; set; }
    }
}
