/*
 * Describes one movement from a FromBank to a TargetBank, each with its code, name and account
 * number. It also carries the amount, reference, narration, status, posting date, bill number and
 * purpose code.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ContraVoucherDetail
    {
        public string FirmID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string FromBank { get; set; }
        public string FromBankName { get; set; }
        public string FromBankAcNo { get; set; }
        public string TargetBank { get; set; }
        public string TargetBankName { get; set; }
        public string TargetBankAcNo { get; set; }
        public string RefrenceNo { get; set; }
        public double? Amount { get; set; }
        public string Narration { get; set; }
        public string Status { get; set; }
        public DateTime? PostingDate { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// RowDetail is a single free string; this class puts no structure on it.
        /// </summary>
        public string RowDetail { get; set; }
        public string PurposeCode { get; set; }
    }
}
