/*
 * Holds one IP address entry per RowID with its purpose, status and blocked status, plus the
 * maker's user, date and IP. MakerDate is its only typed field, and it is nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class WhiteListIPDetail
    {
        public string FirmID { get; set; }
        public string RowID { get; set; }
        public string IPAddress { get; set; }
        public string IPPurpose { get; set; }
        public string IPStatus { get; set; }
        public string MakerBy { get; set; }
        public DateTime? MakerDate { get; set; }
        public string MakerIP { get; set; }
        public string BlockedStatus { get; set; }
    }
}
