/*
 * Holds one line of an NSDL export batch, identified by FirmID, BatchNo and LineNo, with account,
 * slip-range and issue details. Record type, transaction type, instruction type and line number
 * are nullable doubles, not strings, so they carry numeric codes.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLExportDetail
    {
        public string FirmID { get; set; }

        public double? BatchNo { get; set; }

        public double? RecordType { get; set; }

        public double? LineNo { get; set; }

        public string AccountID { get; set; }

        public string ClientName { get; set; }

        public double? TransactionType { get; set; }

        public double? InstructionType { get; set; }

        public string IssuedDIS { get; set; }

        public string ClientID { get; set; }

        public string POAID { get; set; }

        public string DISFormate { get; set; }

        /// <summary>
        /// DISFrom and DISTo are numbers while SerialFrom and SerialTo are strings, so the same
        /// range can be held both ways, and the class keeps no link between them.
        /// </summary>
        public double? DISFrom { get; set; }

        public double? DISTo { get; set; }

        public DateTime? IssueDate { get; set; }

        public string DISStatus { get; set; }

        public string DISTransactionType { get; set; }

        public string BookType { get; set; }

        public string DPID { get; set; }

        public string POAFlag { get; set; }

        public string Prefix { get; set; }

        public string SerialFrom { get; set; }

        public string SerialTo { get; set; }
    }
}
