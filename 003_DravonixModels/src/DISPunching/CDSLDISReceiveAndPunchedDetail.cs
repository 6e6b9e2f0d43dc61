//-------------------------------------------------------------------------------
///Class purpose		: Use for DIS Receive And Punched Detail Parameter
//-------------------------------------------------------------------------------
using System;

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Plain row model with public auto-properties and no logic. A fresh instance has every member
    /// null, and the date and number fields are nullable, so unfilled values stay null rather than
    /// zero.
    /// </summary>
    public class CDSLDISReceiveAndPunchedDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// LoosSlipFlag is spelled as it stands, unlike LooseSlipFlag in CDSLDISDetail, so copying
        /// between the two types by property name will not match this field.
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
        /// PageNo, SerialNo, NoOfInstruction and QTY are double?, so fractional values are accepted
        /// and null means the value was not supplied.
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
        /// RowID and Selection are plain strings, and this model sets no rule on what values they
        /// take.
        /// </summary>
        public string RowID { get; set; }
        public string Selection { get; set; }

    }
}
