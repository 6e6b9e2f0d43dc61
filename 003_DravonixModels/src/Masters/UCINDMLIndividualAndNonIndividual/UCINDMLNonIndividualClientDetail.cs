/*
 * Carries the fields of one non-individual client record as settable properties with no behaviour
 * of its own. It shares many fields with the individual client record but adds FirmID,
 * incorporation details, CIN and a director count. The dates and NetWorth are nullable, and all
 * other fields are strings.
 */
using System;

namespace Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual
{
    public class UCINDMLNonIndividualClientDetail
    {
        /// <summary>
        /// FirmID is present here but not on the individual record, so code that handles both types
        /// cannot expect this field on both.
        /// </summary>
        public string FirmID { get; set; }
        public string RecordType { get; set; }
        public string LineNumber { get; set; }
        public string TransactionStatus { get; set; }
        public string ClientName { get; set; }
        public DateTime? DOB { get; set; }
        public string PlaceOFInCorp { get; set; }
        public DateTime? DOC { get; set; }
        public string PAN { get; set; }
        public string PANExempt { get; set; }
        public string CIN { get; set; }
        public string ResidentialStatus { get; set; }
        public string OtherStatus { get; set; }
        public string IPVFlag { get; set; }
        public string IPVName { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVOrganization { get; set; }
        public DateTime? IPVDate { get; set; }
        public string ResidenceContactNo { get; set; }
        public string OfficeContactNo { get; set; }
        public string MobileNo { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        /// <summary>
        /// The director count is held as a string, so it is not checked as a number and must be
        /// parsed before use in arithmetic.
        /// </summary>
        public string NoOfDirector { get; set; }
        public string PEP { get; set; }
        public string FillerForFuture { get; set; }
        public string OtherInformation { get; set; }
        public DateTime? DeclarationDate { get; set; }
        /// <summary>
        /// These names differ from the individual record's DocumentRecived, DocumentCopiesRecived
        /// and DocumentRecivedDate. Matching the two types by property name therefore does not pair
        /// these three fields.
        /// </summary>
        public string DocumentReceived { get; set; }
        public string DocumentCopiesReceived { get; set; }
        public DateTime? DocumnetReceivedDate { get; set; }
        public string NumberOfDocRecived { get; set; }
        public string SenderRefNo1 { get; set; }
        public string SenderRefNo2 { get; set; }
        public DateTime? ClientActivationDate { get; set; }
        public DateTime? ClientUpdationDate { get; set; }
        public string FlagForOldRecord { get; set; }
        public string FlagForModification { get; set; }
        public string ClientCode { get; set; }
        public string ClientType { get; set; }
    }
}
