/*
 * Defines a date-range request on top of OrionRequest and a status row for one pledged holding.
 * The row carries pledgor and pledgee depository identifiers, reference numbers, status text and
 * valuation figures.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class MarginPledgeStatusRequest : OrionRequest
    {
        /// <summary>
        /// Both bounds are nullable, so either end of the range can be left open; nothing here
        /// checks that FromDate is not after ToDate.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }

    public class MarginPledgeStatus
    {
        public string RowID { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string PledgeType { get; set; }
        /// <summary>
        /// Quantity is a non-nullable double, so an unset row reads 0 here while the rate and value
        /// fields below stay null.
        /// </summary>
        public double Quantity { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string PledgorDPID { get; set; }
        public string PledgorClientID { get; set; }
        public string PledgeeDPID { get; set; }
        public string PledgeeClientID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string PledgeReferenceNo { get; set; }
        public string PSNNo { get; set; }
        public string UserId { get; set; }
        public DateTime? EntryDate { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public double? CloseRate { get; set; }
        public double? VARRate { get; set; }
        public double? HoldingValue { get; set; }
        public double? HoldingHaircutValue { get; set; }
    }
}
