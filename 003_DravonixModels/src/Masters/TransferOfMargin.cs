using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one pledge row of an account's scrip, with pledge type, PSN, quantity, rate,
    /// VarPer, value, transaction date and voucher type. Qty, Rate, VarPer and PledgeValue are
    /// strings while TrfQty is a nullable double, so any arithmetic across them needs parsing
    /// first.
    /// </summary>
    public class TransferOfMargin
    {
        public string FirmID { get; set; }
        public string ExchnageID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string Boscrip { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string PledgeType { get; set; }
        public string PSN { get; set; }
        public string Qty { get; set; }
        public string Rate { get; set; }
        public string VarPer { get; set; }
        public string PledgeValue { get; set; }
        public DateTime? TransactionDate { get; set; }
        public double? TrfQty { get; set; }
        public string VoucherType { get; set; }
    }
}
