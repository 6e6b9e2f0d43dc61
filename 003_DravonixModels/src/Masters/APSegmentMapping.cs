/*
 * Data holder linking one PAN within a firm to an exchange and segment, with nullable active and
 * inactive dates, a registration number, NISM details and a free RowDetail string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class APSegmentMapping
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string PanNo { get; set; }
        public string ExchnageID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InActiveDate { get; set; }
        public string RegistrationNo { get; set; }
        public string NISMDetails { get; set; }
    }
}
