/*
 * Holds one account's depository and POA identifiers, together with the batch number and the
 * nullable date of its export.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class SpiceDetail
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string AccountID { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POAID { get; set; }
        public string BatchNo { get; set; }
        public DateTime? ExportDate { get; set; }
        public string CMBPID { get; set; }
        public string POAType { get; set; }
    }
}
