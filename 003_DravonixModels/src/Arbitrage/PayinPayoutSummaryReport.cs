/*
 * One pay-in/pay-out summary row per firm, segment, account and trade date. Nullable<double> is
 * the same type as double?, so a missing figure stays null rather than zero.
 */
using System;

namespace Dravonix.Models.Arbitrage
{
    public class PayinPayoutSummaryReport
    {
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public Nullable<System.DateTime> TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public Nullable<double> OptionValue { get; set; }
        public Nullable<double> MTM { get; set; }
        public Nullable<double> Expense { get; set; }
    }
}
