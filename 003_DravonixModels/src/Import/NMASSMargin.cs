/*
 * Holds one margin row of an import for an account on a margin date. Every amount is a nullable
 * double, and the identifiers are strings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class NMASSMargin
    {
        public string FirmID { get; set; }
        public string ExchnageID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? MarginDate { get; set; }
        public string TMCode { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// Because each amount is nullable, a blank figure stays null. Adding them with C#'s lifted
        /// operators gives null if any operand is null.
        /// </summary>
        public double ? TotalMargin { get; set; }
        public double ? IntialMargin { get; set; }
        public double ? CrystalObligation { get; set; }
        public double ? DeliveryMargin { get; set; }
        public double ? ExposureMargin { get; set; }
        public double ? MTM { get; set; }
        public double ? MarginBenefit { get; set; }
        public double ? ICMTM { get; set; }
        public string BatchNo { get; set; }
        public DateTime? ImportDate { get; set; }
        public double ? CashAllocation { get; set; }
        public string FileType { get; set; }
    }
}
