/*
 * Holds one POA row for an account holder. Its active and inactive dates are nullable, so an
 * open-ended entry can carry null.
 */
using System;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLPOAExportDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string HolderID { get; set; }
        public string POAType { get; set; }
        public string POAID { get; set; }
        public string Remark { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InActiveDate { get; set; }
    }
}
