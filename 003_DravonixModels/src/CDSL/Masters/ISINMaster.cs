/*
 * Holds one ISIN master record with issuer, contact person and RTA blocks, each with a multi-line
 * address and phone, fax and email fields. Unlike CDSLISINMaster, it holds UniqueCode and RTAID as
 * strings and the RTA SEBI registration dates as nullable DateTime. Converting between the two
 * classes therefore needs parsing in both directions.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class ISINMaster
    {
        public string FirmID { get; set; }
        /// <summary>
        /// Because this is a string, a value taken from the nullable double in CDSLISINMaster must
        /// be formatted, and a value going back must be parsed.
        /// </summary>
        public string UniqueCode { get; set; }
        public string ISINCode { get; set; }
        public string ShortName { get; set; }
        public string FullName { get; set; }
        public string IssuerID { get; set; }
        public string IssuerName { get; set; }
        public string IssuerAdd1 { get; set; }
        public string IssuerAdd2 { get; set; }
        public string IssuerAdd3 { get; set; }
        public string IssuerCity { get; set; }
        public string IssuerState { get; set; }
        public string IssuerCountry { get; set; }
        public string IssuerPINCode { get; set; }
        public string IssuerPhone1 { get; set; }
        public string IssuerPhone2 { get; set; }
        public string IssuerFax { get; set; }
        public string IssuerEmail { get; set; }
        /// <summary>
        /// ContactPersonPhone sits beside ContactPersonPhone1 and ContactPersonPhone2, and all
        /// three are independent.
        /// </summary>
        public string ContactPerson { get; set; }
        public string ContactPersonPhone { get; set; }
        public string ContactPersonDesignation { get; set; }
        public string ContactPersonAdd1 { get; set; }
        public string ContactPersonAdd2 { get; set; }
        public string ContactPersonAdd3 { get; set; }
        public string ContactPersonCity { get; set; }
        public string ContactPersonState { get; set; }
        public string ContactPersonCountry { get; set; }
        public string ContactPersonPINCode { get; set; }
        public string ContactPersonPhone1 { get; set; }
        public string ContactPersonPhone2 { get; set; }
        public string ContactPersonFax { get; set; }
        public string ContactPersonEmail { get; set; }
        public string RTAID { get; set; }
        public string RTAName { get; set; }
        /// <summary>
        /// Nullable DateTime, so a missing registration date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? RTASEBIRegistrationFromDate { get; set; }
        public DateTime? RTASEBIRegistrationToDate { get; set; }
        public string RTAAdd1 { get; set; }
        public string RTAAdd2 { get; set; }
        public string RTAAdd3 { get; set; }
        public string RTACity { get; set; }
        public string RTAState { get; set; }
        public string RTACountry { get; set; }
        public string RTAPINCode { get; set; }
        public string RTAPhone1 { get; set; }
        public string RTAPhone2 { get; set; }
        public string RTAFax { get; set; }
        public string RTAEmail { get; set; }
    }
}
