/*
 * One terminal per firm, exchange and segment, tied to a branch and user. It has active and
 * inactive dates, charges, post details, a CTCLID and remarks.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class TerminalMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TerminalID { get; set; }
        public string BranchID { get; set; }
        public string BranchName { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here checks that InActiveDate follows ActiveDate.
        /// </summary>
        public DateTime? ActiveDate { get; set; }
        public DateTime? InActiveDate { get; set; }
        public string PostAllow { get; set; }
        public double? TermCharges { get; set; }
        public string PostCode { get; set; }
        public string PostName { get; set; }
        public string CTCLID { get; set; }
        public string Remarks { get; set; }


    }
}
