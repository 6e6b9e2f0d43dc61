/*
 * Holds one account's closure record as a flat set of settable properties, with no behaviour or
 * validation. Only the four date fields are typed, as nullable DateTime, so they stay null until
 * set. Every other field is a string and keeps whatever text it is given.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLAccountClosure
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Status { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string RMTLID { get; set; }
        public string FamilyID { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string ProductCode { get; set; }
        public string FatherName { get; set; }
        public string Occupation { get; set; }
        public string FreezeSuspFlag { get; set; }
        public string BOID { get; set; }
        public string TrabsactionType { get; set; }
        public string ClosureInitiatedBy { get; set; }
        public string ClosureReason { get; set; }
        /// <summary>
        /// RemaingBalance is a string, not a number, so any arithmetic on it needs a parse first.
        /// Text that isn't numeric will fail that parse.
        /// </summary>
        public string RemaingBalance { get; set; }
        /// <summary>
        /// NewBOID is a separate field from BOID, and nothing here ties the two together.
        /// </summary>
        public string NewBOID { get; set; }
        public string Remark { get; set; }
        public string RequestRefresnceNo { get; set; }
        public DateTime? BORequestDate { get; set; }
        public string PANNo { get; set; }
        public string TrfTrxType { get; set; }
        public string TrfTrxCatg { get; set; }
        public string InternalRefNo { get; set; }
        public string TrfReason { get; set; }
        public string Holding { get; set; }
        public string AccountClosureSource { get; set; }
    }
}
