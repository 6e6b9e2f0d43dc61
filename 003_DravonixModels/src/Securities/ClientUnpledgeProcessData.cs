/*
 * Holds one unpledge request to process, keyed by FirmID and RequestID. The requested and
 * transferred quantities are separate nullable values that this class does not compare.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class ClientUnpledgeProcessData
    {
        public string FirmID { get; set; }
        public string RequestID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public double? RequestedQty { get; set; }
        public double? TrfQty { get; set; }
    }
}
