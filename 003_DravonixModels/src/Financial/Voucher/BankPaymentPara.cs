/*
 * Groups four parameters as settable properties: a nullable voucher date, a bank ID, an IFSC code
 * and a payment mode.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankPaymentPara
    {
        public DateTime? VoucherDate { get; set; }
        public string BankID { get; set; }
        public string IFSCCode { get; set; }
        public string PaymentMode { get; set; }
    }
}
