using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one record of an account in an exchange and segment, with a nullable date
    /// and amount, a record type and a remark.
    /// </summary>
    public class DeemedCerdit
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? MDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string RecordType { get; set; }
        public string Remark { get; set; }
    }
}
