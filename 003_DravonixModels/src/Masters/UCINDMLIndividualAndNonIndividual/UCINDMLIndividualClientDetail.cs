/*
 * Carries the fields of one individual client record as settable properties with no behaviour, so
 * any formatting, parsing or validation happens in the code that fills or reads it. The dates, UID
 * and NetWorth are nullable, so an absent value stays null instead of falling back to
 * DateTime.MinValue or zero. Every other field is a string. System is imported for DateTime.
 */
using System;

namespace Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual
{
    public class UCINDMLIndividualClientDetail
    {
        public string RecordType { get; set; }
        public string LineNumber { get; set; }
        public string TransactionStatus { get; set; }
        public string ClientName { get; set; }
        public string IPV { get; set; }
        public string IPVName { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVOrganization { get; set; }
        public DateTime? IPVDate { get; set; }
        public string FatherName { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public DateTime? DOB { get; set; }
        public string PAN { get; set; }
        public string PANExempt { get; set; }
        /// <summary>
        /// UID is held as a nullable decimal rather than text, unlike PAN and the contact fields,
        /// so any leading zeros in a source value are not kept once it is stored here.
        /// </summary>
        public decimal? UID { get; set; }
        public string ResidentialStatus { get; set; }
        public string Nationality { get; set; }
        public string NationalityOther { get; set; }
        public string IDProof { get; set; }
        public string ProofOther { get; set; }
        public string ResidenceContactNo { get; set; }
        public string OfficeContactNo { get; set; }
        public string MobileNo { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        /// <summary>
        /// NetWorth is a nullable double, so a value such as 0.1 is held only approximately in
        /// binary floating point. NetWorthDate is nullable on its own and is not tied to this value
        /// by the type.
        /// </summary>
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string PEP { get; set; }
        public string Occupation { get; set; }
        public string OtherOccupation { get; set; }
        public string OtherInformation { get; set; }
        public DateTime? DeclarationDate { get; set; }
        public string DocumentRecived { get; set; }
        public string DocumentCopiesRecived { get; set; }
        public DateTime? DocumentRecivedDate { get; set; }
        public string NumberOfDocRecived { get; set; }
        public string SenderRefNo1 { get; set; }
        public string SenderRefNo2 { get; set; }
        public DateTime? ClientActivationDate { get; set; }
        public DateTime? ClientUpdationDate { get; set; }
        /// <summary>
        /// The flag fields are plain strings, so their allowed values are decided by the code that
        /// sets or reads them, not by this type.
        /// </summary>
        public string FlagForOldRecord { get; set; }
        public string FlagForModification { get; set; }
        public string ClientCode { get; set; }
        public string ClientType { get; set; }
        public string KYCMode { get; set; }
        public string FatcaFlag { get; set; }
        public string FatcaBirthPlace { get; set; }
        public string FatcaCountry { get; set; }
        public string FatcaCountryOfBirth { get; set; }
        public DateTime? FatcaDate { get; set; }
        public string FatcaTIN { get; set; }
        public string FatcaTINExempt { get; set; }
        public string FatcaTINExemptReason { get; set; }
        public string FatcaNationality { get; set; }
    }
}
