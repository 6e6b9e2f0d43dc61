//-------------------------------------------------------------------------------
///Class purpose		: Use for NSDL DIS Receive And Punched Detail Parameter
//-------------------------------------------------------------------------------
using System;

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Row model with the same property names and types as CDSLDISReceiveAndPunchedDetail but a
    /// separate type, so values must be copied field by field between them. It has no logic, and
    /// every member starts null.
    /// </summary>
    public class NSDLDISReceiveAndPunchedDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// LoosSlipFlag is spelled as it stands, so code referring to it by name must use exactly
        /// that spelling.
        /// </summary>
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
        public double? NoOfInstruction { get; set; }
        public DateTime? LostDate { get; set; }
        /// <summary>
        /// PageNo, SerialNo, NoOfInstruction and QTY are double?, so a missing value is null and a
        /// fractional value is not rejected.
        /// </summary>
        public double? PageNo { get; set; }
        public double? SerialNo { get; set; }
        public string ISIN { get; set; }
        public double? QTY { get; set; }
        public string FromDPID { get; set; }
        public string FromAccountID { get; set; }
        public string FromMktType { get; set; }
        public string FromSettlmentNo { get; set; }
        public string ToDPID { get; set; }
        public string ToAccountID { get; set; }
        public string ToMktType { get; set; }
        public string ToSettlmentNo { get; set; }
        /// <summary>
        /// RowID and Selection are plain strings with no rule here on what they hold.
        /// </summary>
        public string RowID { get; set; }
        public string Selection { get; set; }
    }
}
