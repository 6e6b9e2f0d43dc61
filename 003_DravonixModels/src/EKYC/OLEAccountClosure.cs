/*
 * Describes a closure request for a token within a firm, exchange and segment, with a remark and
 * NSDL and CDSL closure flags; ReqDate is nullable.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEAccountClosure
    {
        public string FirmID { get; set; }
        public string TokenNo { get; set; }
        public DateTime? ReqDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Remark { get; set; }
        public string NSDLClosureFlag { get; set; }
        public string CDSLClosureFlag { get; set; }
    }
}
