/*
 * One pledge line per DP account and scrip, carrying free, pledged, setup and requested quantities
 * with close rate, percentage and values, plus flags for pledgeability and release.
 */
namespace Dravonix.Models.Securities
{
    public class PledgeEntry
    {
        public string FirmID { get; set; }
        public string TransactionType { get; set; }
        public System.DateTime? HoldingDate { get; set; }
        /// <summary>
        /// HoldingTime is text kept apart from the nullable HoldingDate, so date and time are not
        /// combined here.
        /// </summary>
        public string HoldingTime { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string AccountID { get; set; }
        public double? FreeQuantity { get; set; }
        public double? PledgeQuantity { get; set; }
        public double? SetupQuantity { get; set; }
        public double? RequestQuantity { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Source { get; set; }
        public double? CloseRate { get; set; }
        public double? VarPer { get; set; }
        public double? FreeValue { get; set; }
        public double? RequestedValue { get; set; }
        public string PledgeableFlag { get; set; }
        public string NonPledgeableAllow { get; set; }
        /// <summary>
        /// Amount is a string while FreeValue and RequestedValue are double?, so arithmetic on
        /// Amount requires parsing it first.
        /// </summary>
        public string Amount { get; set; }
        public string Category { get; set; }
        public string PledgeeAccountID { get; set; }
        public string ReleaseFlag { get; set; }
    }    
}
