/*
 * One row keyed by trade and segment dates and a type. It holds credit and debit, cash, BG and FDR
 * retained under TM and CM, bank balances by kind, and totals, all nullable. Totals and Excess are
 * stored values, not worked out from the other fields.
 */
using System;

namespace Dravonix.Models.Inspection
{
    public class VarNetworthReport
    {
        public DateTime? TradeDate { get; set; }

        public DateTime? SegmentDate { get; set; }

        public String Type { get; set; }

        public double? Credit { get; set; }

        public double? Debit { get; set; }

        public double? CashRetainedTM { get; set; }

        public double? BGRetainedTM { get; set; }

        public double? FDRRetainedTM { get; set; }

        public double? CashRetainedCM { get; set; }

        public double? BGRetainedCM { get; set; }

        public double? FDRRetainedCM { get; set; }

        public double? SettleBankBalance { get; set; }

        public double? ClientBankBalance { get; set; }

        public double? OwnBankBalance { get; set; }

        public double? OtherBankBalance { get; set; }

        public double? TotalDepositRetained { get; set; }

        public double? TotalBankBalance { get; set; }

        public double? Excess { get; set; }

        public double? CashWithCmCc { get; set; }

    }
}
