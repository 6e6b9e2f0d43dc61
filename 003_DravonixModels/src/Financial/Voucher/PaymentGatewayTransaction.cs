/*
 * Holds one gateway transaction entry: our bank's account number, code and name, client and
 * reference numbers, amount, client bank details, dealer and product codes, voucher number,
 * posting user and time, and the account with its status and row ID.
 */
using FluentValidation;
using FluentValidation.Results;
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class PaymentGatewayTransaction
    {
        public string FirmID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string OurBankAcNo { get; set; }
        public string OurBankCode { get; set; }
        public string OurBankName { get; set; }
        public string BankClientRefrence { get; set; }
        public string RefrenceNo { get; set; }
        public double? Amount { get; set; }
        public string ClientBankAcNo { get; set; }
        public string ClientBankName { get; set; }
        public string ClientBankIFSC { get; set; }
        public string DealerCode { get; set; }
        public string Product { get; set; }
        public string VoucherNo { get; set; }
        public string PostUser { get; set; }
        /// <summary>
        /// PostingDateTime is a string while VoucherDate is DateTime?, so the two are parsed and
        /// compared differently.
        /// </summary>
        public string PostingDateTime { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AccountStatus { get; set; }
        public string RowID { get; set; }
    }
}
