/*
 * Two request types that inherit DravonixRequest. MTFPledgeStatusReq carries only a date range,
 * while MTFPledgeStatusReport has the same range plus pledge row fields such as scrip, pledgor,
 * dates, quantity and status.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Report row for pledge requests. It inherits the common request fields from DravonixRequest.
    /// </summary>
    public class MTFPledgeStatusReport : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string AccountName { get; set; }
        public string ExID { get; set; }
        public string SegID { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string PledgorDPID { get; set; }
        public string PledgorClientID { get; set; }
        public DateTime? RequestDate { get; set; }
        public DateTime? ExecutionDate { get; set; }
        /// <summary>
        /// RequestQty is a plain double, so an unset value reads as 0, unlike the nullable dates
        /// around it.
        /// </summary>
        public double RequestQty { get; set; }
        public string PledgeStatus { get; set; }
        public DateTime? UpdateDateTime { get; set; }

    }

    public class MTFPledgeStatusReq : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }

}
