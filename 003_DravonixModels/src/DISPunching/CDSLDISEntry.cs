/*
 * Holds one CDSL DIS entry as a flat set of public auto-properties, with no logic, constructor or
 * validation. The strings and the nullable DateTime and double members all start as null, so a
 * reader must treat null as not supplied rather than as empty or zero.
 */
using System;

namespace Dravonix.Models.DISPunching
{
    public class CDSLDISEntry
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string LoosSlipFlag { get; set; }
        public string POAFlag { get; set; }
        public string BookStatus { get; set; }
        public string BookType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public string InstructionType { get; set; }
        public string TokenNo { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string ReceiveMode { get; set; }
        public string DISStatus { get; set; }
        public string RejectionReason { get; set; }
        /// <summary>
        /// Counts are typed double?, so a value of 3 is held as 3.0, and null stays distinct from
        /// 0.
        /// </summary>
        public double? NoOfInstruction { get; set; }
        public DateTime? LostDate { get; set; }
        public double? PageNo { get; set; }
        public string ISIN { get; set; }
        public string ComapanyName { get; set; }
        public double? Qty { get; set; }
        public string UserRemarks { get; set; }
        public string ReasonForDelay { get; set; }
    }
}
