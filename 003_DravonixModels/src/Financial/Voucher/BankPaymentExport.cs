/*
 * Holds one row of a bank payment export: branch, voucher and client identifiers, amount, payment
 * mode, beneficiary account and IFSC, bank reference, cheque number, export batch number and bank
 * location.
 */
using FluentValidation;
using FluentValidation.Results;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankPaymentExport
    {
        public string BranchID { get; set; }
        public string VoucherNo { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// Amount and SHO are nullable doubles, so null means no value was set.
        /// </summary>
        public double? Amount { get; set; }
        public string PaymentMode { get; set; }
        public string Flag { get; set; }
        public string BankAccountNo { get; set; }
        public string IFSCCode { get; set; }
        public string BankShort { get; set; }
        public string BankRefrence { get; set; }
        public string ChequeNo { get; set; }
        public string ExportBatchNo { get; set; }
        public string BankLocation { get; set; }
        public double? SHO { get; set; }
    }
}
