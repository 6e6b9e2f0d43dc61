/*
 * Plain data holders with only auto-properties and no behaviour: one wide client detail record
 * whose fields repeat per first, second and third holder, a pair of integer counters, and a small
 * four-field record. None of the classes validates, converts or links its values, so any rule
 * about allowed values, lengths or formats has to be kept by whatever code fills or reads them.
 * The detail record and the small record both carry FirmID and ClientCode as strings, so those
 * values can be copied between them with no conversion.
 */
using System;
using Newtonsoft.Json;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    /// <summary>
    /// Fields are grouped by prefix (First or FirstHolder, Sec or SecHolder, Thr or ThrHolder) for
    /// the three holders, plus bank, Karta and account-level fields. Nearly all are strings, so
    /// flags, codes and numbers are held as free text with no range or format check. Null and empty
    /// are both accepted and stay distinct.
    /// </summary>
    public class NSDLClientDetailExportDetail
    {
        /// <summary>
        /// FirmID and ClientCode have the same names and string type as in NSDLVariable, which
        /// keeps copying between the two records direct.
        /// </summary>
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string ShortName { get; set; }
        public string Occupation { get; set; }
        public string CustodianFLag { get; set; }
        public string FirstholderName { get; set; }
        public string FirstHolderEmailID { get; set; }
        public string SecondHolderEmailID { get; set; }
        public string ThirdHolderEmailID { get; set; }
        public string FirstHolderFatherName { get; set; }
        public string SecHolderName { get; set; }
        public string SecNomName { get; set; }
        public string SecHolderFatherName { get; set; }
        public string ThrHolderName { get; set; }
        public string ThrNomName { get; set; }
        public string ThrHolderFatherName { get; set; }
        public string FirstHolderPAN { get; set; }
        public string FirstHolderVID { get; set; }
        public string SecHolderPAN { get; set; }
        public string SecHolderVID { get; set; }
        public string ThrHolderPAN { get; set; }
        public string ThrHolderVID { get; set; }
        /// <summary>
        /// A nullable date lets "no birth date held" be null rather than DateTime.MinValue. The
        /// other DateTime? fields in this class follow the same pattern.
        /// </summary>
        public DateTime? FirstHolderDOB { get; set; }
        public string StandingInstInd { get; set; }
        public string BenfAccountNo { get; set; }
        public string BenfBankName { get; set; }
        public string IFSC { get; set; }
        public string BankAddLine1 { get; set; }
        public string BankAddLine2 { get; set; }
        public string BankAddLine3 { get; set; }
        public string BankAddLine4 { get; set; }
        public string BankCity { get; set; }
        public string BankState { get; set; }
        public string BankCountry { get; set; }
        public string BankPincode { get; set; }
        /// <summary>
        /// The second and third holder birth dates are declared apart from the rest of those
        /// holders' fields. Anything that relies on property order must take this placement as it
        /// stands.
        /// </summary>
        public DateTime? SecHolderDOB { get; set; }
        public DateTime? ThrHolderDOB { get; set; }
        public string FirstHolderMobileFamFlag { get; set; }
        public string FirstHolderEmailFlag { get; set; }
        public string SecHolderEmailFamFlag { get; set; }
        public string SecHolderMobileFamFlag { get; set; }
        public string ThrHolderEmailFamFlag { get; set; }
        public string ThrHolderMobileFamFlag { get; set; }
        public string SaralFlag { get; set; }
        public string NoProofOfResident { get; set; }
        public string PositiveConfirmation { get; set; }
        public string RBIReferenceNo { get; set; }
        public DateTime? RBIApprovalDate { get; set; }
        public string SEBIRegistrationNo { get; set; }
        public string TaxDeductionStatus { get; set; }
        public string MICRCode { get; set; }
        public string BankAccountType { get; set; }
        public string RGESSFlag { get; set; }
        public string BSDAFlag { get; set; }
        public string AutoPledgeInd { get; set; }
        public string ReceiveEStatement { get; set; }
        public string GSECIDTFlag { get; set; }
        public string AnnualReportFlag { get; set; }
        /// <summary>
        /// Mobile and phone numbers are strings, so leading zeros and any separators are kept as
        /// given and never parsed.
        /// </summary>
        public string FirstHolderMobileNo { get; set; }
        public string SMSFlag { get; set; }
        public string AuthFlag { get; set; }
        public string PANAuthFlag { get; set; }
        public string NoNomineeFlag { get; set; }
        public string SecHolderRecivedAnnualReport { get; set; }
        public string SecHolderMobileNo { get; set; }
        public string SecHolderSMSFlag { get; set; }
        public string SecHolderPANFlag { get; set; }
        public string ThrHolderRecivedAnnualReport { get; set; }
        public string ThrHolderMobileNo { get; set; }
        public string ThrHolderSMSFlag { get; set; }
        public string ThrHolderPANFlag { get; set; }
        public string ElectronicWarehouse { get; set; }
        public string FirstHolderAadharNo { get; set; }
        public string FirstHolderUIDAuth { get; set; }
        public string FirstHolderNoUIDReason { get; set; }
        public string SecHolderAadharNo { get; set; }
        public string SecHolderUIDAuth { get; set; }
        public string SecHolderNoUIDReason { get; set; }
        public string ThrHolderAadharNo { get; set; }
        public string ThrHolderUIDAuth { get; set; }
        public string ThrHolderNoUIDReason { get; set; }
        public string UPIID { get; set; }
        public string FirstHolderPhoneNo { get; set; }
        public string FirstHolderFaxNo { get; set; }
        public string SecHolderPhoneNo { get; set; }
        public string SecHolderFax { get; set; }
        public string ThrHolderPhone { get; set; }
        public string ThrHolderFax { get; set; }
        public string AncestralFlag { get; set; }
        public string KartaName { get; set; }
        public string KartaFatherName { get; set; }
        public string KartaGender { get; set; }
        /// <summary>
        /// The Karta fields mirror the holder fields: a string name and ID fields, plus a nullable
        /// birth date that is null when no date is held.
        /// </summary>
        public DateTime? KartaDOB { get; set; }
        public string KartaPan { get; set; }
        public string KartaAadhar { get; set; }
        public string KartaVID { get; set; }
        public string CorrespondingBPID { get; set; }
        public string NomineeGuardian { get; set; }
        public string FirstHolderPANFlag { get; set; }
        public DateTime? DateOfFormation { get; set; }
        /// <summary>
        /// NoOfCoparceners is a string, so a count such as "3" is stored as text. Numeric
        /// comparisons need an explicit parse, which fails on empty or non-numeric input.
        /// </summary>
        public string NoOfCoparceners { get; set; }
        /// <summary>
        /// Nullable double: null means no figure is held. Because double is binary floating point,
        /// a decimal amount such as 0.1 is not stored exactly, and sums of such values can drift
        /// slightly.
        /// </summary>
        public double? Networth { get; set; }
        /// <summary>
        /// NetworthDate and AnnualIncomeDate are separate nullable fields. One can be set while its
        /// amount or code is null, or the other way round, since nothing ties them together.
        /// </summary>
        public DateTime? NetworthDate { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        public string LEINo { get; set; }
        public string SecHolderISD { get; set; }
        public string ThrHolderISD { get; set; }
        public string FirstHolderISD { get; set; }
        public string BenfPMSFlag { get; set; }
        public string ModeOfOperation { get; set; }
        public string CommunicationSentTo { get; set; }
        public string FirstHolderNameChaReaCode { get; set; }
        public string FirstHolderClientModReason { get; set; }
        public string SecHolderNameChaReaCode { get; set; }
        public string ThrHolderNameChaReaCode { get; set; }
        public string Gender { get; set; }
        public string SecHolderGender { get; set; }
        public string ThrHolderGender { get; set; }
        public string InstaBOID { get; set; }
        public string UserRemark { get; set; }
    }

    /// <summary>
    /// The int defaults mean a new instance reads 0 errors and 0 successes until assigned. The
    /// class does not total or increment the counts itself, and a plain int can overflow on
    /// increments past int.MaxValue.
    /// </summary>
    public class NSDLSECount
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
    
    /// <summary>
    /// A four-field record of firm, client code, name and opening date, with no link to
    /// NSDLClientDetailExportDetail beyond the shared field names.
    /// </summary>
    public class NSDLVariable
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// OpenDate is null when no opening date is held, so readers must handle the missing case
        /// before using the value.
        /// </summary>
        public DateTime? OpenDate { get; set; }
    }
}
