/*
 * Carries one row of ACH bulk data for an account: its identity, debit and credit totals with and
 * without margin, net figures, an ACH amount with its flag, and the bank account, IFSC, code, name
 * and limit. It derives from OrionRequest, so an instance also carries whatever that base type
 * holds.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class ACHBulkRequestData:OrionRequest
    {
        public string AccountName { get; set; }

        public string AccountType { get; set; }

        public string BranchID { get; set; }

        public string BranchName { get; set; }

        public string FamilyID { get; set; }

        public string RmtlID { get; set; }

        /// <summary>
        /// Every amount is a nullable double, so a missing value stays distinct from zero.
        /// </summary>
        public double? DebitWithMargin { get; set; }

        public double? CreditWithMargin { get; set; }

        public double? DebitWithoutMargin { get; set; }

        public double? CreditWithoutMargin { get; set; }

        public double? Margin { get; set; }

        public double? NetWithMargin { get; set; }

        public double? NetWithoutMargin { get; set; }

        public DateTime? LastFinancialDate { get; set; }

        public double? ACHAmount { get; set; }

        public string ACHAmountFlag { get; set; }

        public double? Amount { get; set; }

        public string BankAccountNo { get; set; }

        public string BankIFSC { get; set; }

        public string BankCode { get; set; }

        public double? Limit { get; set; }

        public string BankName { get; set; }

    }
}
