/*
 * Holds one account's fund balance figures for a report date. Each amount, NetFinancial and the
 * margin totals is a separate nullable value. Nothing here derives NetFinancial from the others,
 * so the source must fill it.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClearFundBalanceReport
    {
        public string FirmID { get; set; }

        public string BranchId { get; set; }

        public string BranchName { get; set; }

        public string AccountId { get; set; }


        public string AccountName { get; set; }


        public DateTime? ReportDate { get; set; }


        public double? Financial { get; set; }

        public double? UnClearReceipt { get; set; }

        public double? UnClearPayment { get; set; }

        public double? NetFinancial { get; set; }

        public double? MarginTotal { get; set; }

        public double? OptionCashMargin { get; set; }

    }
}
