/*
 * Has the same members as CDSLDPToCAPBalTrfReport in a different order, but is a separate type
 * with no shared base, so rows must be copied field by field between them.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class NSDLDPToCAPBalTrfReport
    {
        public DateTime? FDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        public string VouNo { get; set; }
        public string VouType { get; set; }
        public string Narration { get; set; }
        public string BillNo { get; set; }
        public string UserID { get; set; }
        public string TradingCode { get; set; }
    
    }
}
