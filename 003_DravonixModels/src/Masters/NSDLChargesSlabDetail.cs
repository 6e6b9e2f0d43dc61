/*
 * Describes one charge rule in a slab, in an NSDL class and a CDSL class. Each holds the expense
 * it applies to, a percentage with minimum and maximum, mail charges, frequency, transaction
 * filters and who last updated it. The two classes declare identical members and no logic.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLChargesSlabDetail
    {
        public string FirmID { get; set; }

        public string SlabID { get; set; }

        public string ExpenseCode { get; set; }

        public string ExpenseName { get; set; }

        /// <summary>
        /// Percent, minimum and maximum are independent nullable doubles, and the class applies no
        /// clamping. Any computation using them must itself handle null and a minimum above the
        /// maximum.
        /// </summary>
        public double? ChargesPercent { get; set; }

        public double? ChargesMinimum { get; set; }

        public double? ChargesMaximum { get; set; }

        public double? MailCharges { get; set; }

        public string Frequency { get; set; }

        public string UpdateBy { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string TransactionCode { get; set; }

        public string TransactionType { get; set; }

        /// <summary>
        /// TransactionValue is text while the charge amounts are numbers, so any numeric use needs
        /// parsing.
        /// </summary>
        public string TransactionValue { get; set; }

        public double? MinimumCreditForAMC { get; set; }

        public string IncludeGST { get; set; }
    }

    public class CDSLChargesSlabDetail
    {
        public string FirmID { get; set; }

        public string SlabID { get; set; }

        public string ExpenseCode { get; set; }

        public string ExpenseName { get; set; }

        public double? ChargesPercent { get; set; }

        public double? ChargesMinimum { get; set; }

        public double? ChargesMaximum { get; set; }

        public double? MailCharges { get; set; }

        public string Frequency { get; set; }

        public string UpdateBy { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string TransactionCode { get; set; }

        public string TransactionType { get; set; }

        public string TransactionValue { get; set; }

        public double? MinimumCreditForAMC { get; set; }

        public string IncludeGST { get; set; }
    }
}
