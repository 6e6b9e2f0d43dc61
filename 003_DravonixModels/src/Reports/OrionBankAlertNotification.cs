/*
 * Holds one bank alert notification: sequence number, debit or credit marker, client and firm
 * account identifiers, amount, mode, transaction date and description. DebitCredit is a free
 * string, so no set of values is enforced. Amount and TransactionDate may be null.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class OrionBankAlertNotification
    {
        public string AlertSequenceNo { get; set; }
        public string DebitCredit { get; set; }
        public string ClientAccountNumber { get; set; }
        public string ClientBOCode { get; set; }
        public double? Amount { get; set; }
        public string ReceiveMode { get; set; }
        public string FirmBankAaccountNo { get; set; }
        public string FirmBankIFSC { get; set; }
        public string FirmBackOfficeCode { get; set; }
        public string TransactionDescription { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
    }
}
