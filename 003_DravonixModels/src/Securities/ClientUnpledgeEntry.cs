/*
 * Holds one client unpledge line with the pledged quantity and value, the closing rate, the
 * pending, requested and transferred quantities, and status, token and audit fields.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class ClientUnpledgeEntry
    {
        public string FirmID { get; set; }
        public string ActionType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public string Status { get; set; }
        public string TokenNo { get; set; }
        public string RecordType { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// All quantities and amounts are nullable doubles, so PledgeValue is stored as given
        /// rather than derived from PledgeQuantity and CloseRate.
        /// </summary>
        public double? PledgeQuantity { get; set; }
        public double? PledgeValue { get; set; }
        public double? CloseRate { get; set; }
        public double? PendingQuantity { get; set; }
        public double? RequestQuantity { get; set; }
        public double? TransferQuantity { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
