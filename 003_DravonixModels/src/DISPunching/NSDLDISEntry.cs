/*
 * Holds one NSDL DIS entry: the same slip and status fields as CDSLDISEntry, plus NewFormatFlag,
 * transfer target, web-entry and flag members, and a list of NSDLDISDetail rows. All members are
 * public auto-properties with no logic and start as null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.DISPunching
{
    public class NSDLDISEntry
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
        public double? NoOfInstruction { get; set; }
        public DateTime? LostDate { get; set; }
        /// <summary>
        /// NewFormatFlag has no counterpart in CDSLDISEntry, and as a string it accepts any value.
        /// </summary>
        public string NewFormatFlag { get; set; }
        public double? PageNo { get; set; }

        public string BuyerPanNo { get; set; }
        public string TransferReason { get; set; }
        public string FamilyID { get; set; }
        public string ToDPID { get; set; }
        public string ToDPName { get; set; }
        public string ToAccountID { get; set; }
        public string ToClientName { get; set; }
        public string WebEntryStatus { get; set; }
        public DateTime? LastTradingDate { get; set; }
        public string DormantFlag { get; set; }
        public string HighValueFlag { get; set; }
        public string DualCheckFlag { get; set; }
        /// <summary>
        /// The detail list has no initializer, so it is null on a new entry, and a caller must
        /// assign a List before adding rows. An empty list and null are therefore two distinct
        /// states.
        /// </summary>
        public List<NSDLDISDetail> LstNsdlDisDetail { get; set; }

        public string ISIN { get; set; }
        public string ComapanyName { get; set; }
        public double? Qty { get; set; }
        public string UserRemarks { get; set; }
        public string ReasonForDelay { get; set; }

    }
}
