/*
 * An account's SLabID with its open date and the Client, Branch and Common strings, as plain
 * settable properties.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLSlabDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Client { get; set; }
        public string Branch { get; set; }
        public string Common { get; set; }
        public string SLabID { get; set; }
    }
}
