/*
 * Declares EPahchan-suffixed copies of the demat, other-details, verification, introducer,
 * document and brokerage models, with the same property names and types as the unsuffixed EKYC
 * classes. They share no base type or conversion with those classes, so moving data between the
 * two sets takes an explicit property-by-property copy or a serialization round trip. A field
 * change in one set does not carry over to the other. The suffixed types refer only to each other:
 * EKYCUploadedDocumentsEPahchan wraps EKYCSignedPDFEPahchan, and BrokerageListEPahchan holds
 * BrokerageEPahchan.
 */
using System;

namespace Dravonix.Models.EPahchan
{
    public class EKYCDematDetailsEPahchan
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

    public class EKYCOtherDetailsEPahchan
    {
        public string IncomeRange { get; set; }
        /// <summary>
        /// This is a decimal, as in EKYCOtherDetails, so a value copied between the two keeps its
        /// exact precision.
        /// </summary>
        public decimal? Networth { get; set; }
        public string IsNotPEP { get; set; }
        public string IsNotRelatedToPEP { get; set; }
    }

    /// <summary>
    /// The same parallel DocVerify, Interview, Verify and IPV sets as EKYCVerificationDetails, so a
    /// name-matching copy covers every field.
    /// </summary>
    public class EKYCVerificationDetailsEPahchan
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

    public class EKYCIntroducerDetailsEPahchan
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
    /// A copy from EKYCSignedPDF maps FileName and DocumentBase64 one to one, both as strings.
    /// </summary>
    public class EKYCSignedPDFEPahchan
    {
        public string FileName { get; set; }
        public string DocumentBase64 { get; set; }
    }

    public class EKYCUploadedDocumentsEPahchan
    {
        public string DocumentType { get; set; }
        public EKYCSignedPDFEPahchan Document { get; set; }
    }

    /// <summary>
    /// Has the same nine string rate fields as Brokerage; keep the names identical if the two are
    /// converted by name matching.
    /// </summary>
    public class BrokerageEPahchan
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
    /// Each of the five slots is independently nullable, as in BrokerageList.
    /// </summary>
    public class BrokerageListEPahchan
    {
        public BrokerageEPahchan slab { get; set; }
        public BrokerageEPahchan lot { get; set; }
        public BrokerageEPahchan perOrder { get; set; }
        public BrokerageEPahchan perMonth { get; set; }
        public BrokerageEPahchan MinimumBroks { get; set; }
    }
}
