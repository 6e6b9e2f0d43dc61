/*
 * Holds one register row as plain auto-properties with no logic. It parallels CDSLDISRegister,
 * adding DPID, Reason, BranchID and SubBranchID and omitting Branch and SubBranch. Strings and the
 * signature bytes start as null, and the nullable dates and numbers start empty.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLDISRegister
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BookType { get; set; }
        public string DISType { get; set; }
        public string Prefix { get; set; }
        public string DisNo { get; set; }
        public string TokenNo { get; set; }
        public string POAFlag { get; set; }
        public string POAID { get; set; }
        public string LooseSlipFLag { get; set; }
        public string ReceiveBy { get; set; }
        /// <summary>
        /// ExceDate, ReceivedDate and the maker, checker and dual-check dates are
        /// Nullable&lt;DateTime&gt;. Reading Value without checking HasValue throws when one is
        /// empty.
        /// </summary>
        public Nullable<DateTime> ExceDate { get; set; }
        public Nullable<DateTime> ReceivedDate { get; set; }
        public string ReceivedMode { get; set; }
        public string DISStatus { get; set; }
        public string Maker { get; set; }
        public Nullable<DateTime> MakerDate { get; set; }
        public string Checker { get; set; }
        public Nullable<DateTime> CheckerDate { get; set; }
        public string DormantFlag { get; set; }
        public string HighValueFlag { get; set; }
        public string DualCheckFlag { get; set; }
        public string DualCheckBy { get; set; }
        public Nullable<DateTime> DualCheckDate { get; set; }
        public string BatchNo { get; set; }
        public Nullable<double> NoOfInstructions { get; set; }
        /// <summary>
        /// The setter keeps the array reference it is given, not a copy, and the property stays
        /// null when no signature is set.
        /// </summary>
        public byte[] Signature { get; set; }
        public string DPID { get; set; }
        public string Reason { get; set; }
        public string DPMRefNo { get; set; }
        public string OnlineStatus { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        public string FromAccountID { get; set; }
        public string ToAccountID { get; set; }
        public string FromDPID { get; set; }
        public string ToDPID { get; set; }
        public string FromMktType { get; set; }
        public string ToMktType { get; set; }
        public string FromSettNo { get; set; }
        public string ToSettNo { get; set; }
        /// <summary>
        /// Quantity, Rate and EvaluatedValue are doubles that may be empty, and EvaluatedValue is
        /// not computed from the other two in this class.
        /// </summary>
        public Nullable<double> Quantity { get; set; }
        public string Consideration { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> EvaluatedValue { get; set; }
        public string SlipReceivedAtHO { get; set; }
        /// <summary>
        /// BranchID and SubBranchID replace the Branch and SubBranch of CDSLDISRegister, so code
        /// that handles both types has to map the names itself.
        /// </summary>
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string RowID { get; set; }
    }
}
