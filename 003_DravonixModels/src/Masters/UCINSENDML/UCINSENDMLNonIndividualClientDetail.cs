/*
 * Holds one non-individual client record as settable properties with no behaviour of its own.
 * Dates are nullable DateTime, the one amount is a nullable double, and everything else, counts
 * and codes included, stays text. Nothing here parses, checks or links fields, so callers fill and
 * read it directly.
 */
using System;

namespace Dravonix.Models.Masters.UCINSENDML
{
    public class UCINSENDMLNonIndividualClientDetail
    {
        public string FirmID { get; set; }
        public string RecordType { get; set; }
        /// <summary>
        /// Kept as a string, so the value is stored exactly as given and is never parsed or
        /// range-checked.
        /// </summary>
        public string LineNumber { get; set; }
        public string UpdateFlag { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Every DateTime? here uses null for a missing date rather than a sentinel value.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string PlaceOFInCorp { get; set; }
        public DateTime? DOC { get; set; }
        public string PANExemptFlag { get; set; }
        public string PAN { get; set; }
        public string PANExempt { get; set; }
        public string CIN { get; set; }
        public string ResidentialStatus { get; set; }
        public string OtherStatus { get; set; }
        /// <summary>
        /// Phone numbers are split into separate ISD, STD and number strings, so a caller must join
        /// them itself. Mobile has only ISD and number, with no STD part.
        /// </summary>
        public string OfficeISD { get; set; }
        public string OfficeSTD { get; set; }
        public string OfficePhone { get; set; }
        public string ResidentISD { get; set; }
        public string ResidentSTD { get; set; }
        public string ResidentPhone { get; set; }
        public string MobileISD { get; set; }
        public string MobileNo { get; set; }
        public string FaxISD { get; set; }
        public string FaxSTD { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        /// <summary>
        /// This is the only numeric property; null means no value, which is distinct from zero.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string NoOfDirector { get; set; }
        public string PEP { get; set; }
        public string OtherInformation { get; set; }
        public DateTime? DeclarationDate { get; set; }
        public string DocumentReceived { get; set; }
        public string DocumentCopiesReceived { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string NumberOfDocSubmitted { get; set; }
        public string KYCSubmitted { get; set; }
        public string SenderRefNo1 { get; set; }
        public string SenderRefNo2 { get; set; }
        public string KYCAppNo { get; set; }
        public DateTime? KYCDate { get; set; }
        public string InternalRefNo { get; set; }
        public string BranchCode { get; set; }
        public string IPV { get; set; }
        public DateTime? IPVDate { get; set; }
        public string IPVName { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVOrganization { get; set; }
        public string TMCode { get; set; }
        public string ClientCode { get; set; }
        public string ClientType { get; set; }
    }
}
