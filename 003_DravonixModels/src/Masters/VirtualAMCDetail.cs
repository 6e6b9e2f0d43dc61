using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one AMC billing row of an account. It holds open, bill and posting dates,
    /// the client, branch, common and final slab, amount and frequency, holding values, balances,
    /// flags, bill and apply numbers, and who updated the row and when. Amount and ActualAmount are
    /// stored separately, so any relation between them is kept by the code that fills the object.
    /// </summary>
    public class VirtualAMCDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? BillDate { get; set; }
        public string Client { get; set; }
        public string Branch { get; set; }
        public string Common { get; set; }
        public string FinalSlab { get; set; }
        public double? Amount { get; set; }
        public string Frequency { get; set; }
        public string AMCID { get; set; }
        /// <summary>
        /// NilHoldingFlag, BSDAFlag, PostFlag and Flag are strings, not booleans, so their values
        /// are whatever the filling code writes.
        /// </summary>
        public string NilHoldingFlag { get; set; }
        public string BSDAFlag { get; set; }
        public string PostFlag { get; set; }
        public string Remarks { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string BillNo { get; set; }
        public string ApplyNo { get; set; }
        public double? HoldingValue { get; set; }
        public double? BSDAHoldingValue { get; set; }
        public double? ActualAmount { get; set; }
        public double? FinalBalance { get; set; }
        public double? CapitalFinalBalance { get; set; }
        public string TradingCode { get; set; }
        public double? MinCreditAMC { get; set; }
        public string Flag { get; set; }
        public string RowIDDetail { get; set; }
        public DateTime? PostingDate { get; set; }
    }
}
