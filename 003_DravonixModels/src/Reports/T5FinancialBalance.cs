/*
 * Dated balance row for an account that holds the day's balance and a running balance side by
 * side.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class T5FinancialBalance
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? FDate { get; set; }
        public double? Balance { get; set; }
        public double? RunningBalance { get; set; }
    }
}
