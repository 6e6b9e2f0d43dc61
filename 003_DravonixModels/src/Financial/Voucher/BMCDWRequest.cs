/*
 * Carries one payment request row as public settable properties, with its firm, exchange, segment,
 * account, amounts, bank and maker-checker fields, and no logic of its own. Every numeric and date
 * field is nullable, so callers handle null before arithmetic or formatting.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BMCDWRequest
    {
        /// <summary>
        /// SerialNo is a nullable double rather than an integer, so it is null until a number is
        /// set.
        /// </summary>
        public double? SerialNo { get; set; }
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string PaymentRequestType { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? Amount { get; set; }
        public double? APAmount { get; set; }
        public string DWFlag { get; set; }
        public string BankAccountNo { get; set; }
        public string PaymentMode { get; set; }
        public string BankCode { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerTime { get; set; }
        public string Checker { get; set; }
        /// <summary>
        /// CheckerTime is a string while MakerTime is DateTime?, so the two timestamps are handled
        /// differently when compared or shown.
        /// </summary>
        public string CheckerTime { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public double? ReleaseAmount { get; set; }
        public double? RunningApplicableAmount { get; set; }
        public string BillNo { get; set; }
        public string PaymentBankCode { get; set; }
        public DateTime? PostingDate { get; set; }
        public string Narration { get; set; }
    }
}
