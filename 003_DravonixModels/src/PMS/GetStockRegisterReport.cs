/*
 * One stock register row per account and security. It gives quantity, average and value for the
 * opening, traded and closing positions, plus gain, profit and date fields. All numbers are
 * nullable doubles.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class GetStockRegisterReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BoScrip { get; set; }
        public string SecurityName { get; set; }
        public double? IntraDay { get; set; }
        /// <summary>
        /// The Open, Trd and Close triples are stored side by side; this class does not compute
        /// Close from Open and Trd, so any consistency depends on whoever fills them.
        /// </summary>
        public double? OpenQty { get; set; }
        public double? BuyVal { get; set; }
        public double? OpenAvg { get; set; }
        public double? OpenVal { get; set; }
        public double? TrdQty { get; set; }
        public double? TrdAvg { get; set; }
        public double? TrdVal { get; set; }
        public double? CloseQty { get; set; }
        public double? CloseAvg { get; set; }
        public double? CloseVal { get; set; }
        public double? GainLoss { get; set; }
        public double? JQty { get; set; }
        public double? ProfitLoss { get; set; }
        public DateTime? TrxDate { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
    }
}
