/*
 * Represents one bank ledger line with debit, credit and running balance, plus who imported and
 * reconciled it and when. All amounts and dates are nullable, so an absent debit or credit is
 * null, not zero.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankLedger
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Segment { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ValueDate { get; set; }
        public string AccountName { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// RunningBalance is stored as given; this class does not recompute it from Debit and
        /// Credit.
        /// </summary>
        public double? RunningBalance { get; set; }
        public string TokenNo { get; set; }
        public string ImportBy { get; set; }
        public DateTime? ImportDate { get; set; }
        public string EntryStatus { get; set; }
        public string ReconcileBy { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public string GroupToken { get; set; }
    }
}
