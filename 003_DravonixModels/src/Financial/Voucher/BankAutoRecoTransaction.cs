/*
 * Holds one auto-reconciliation row as settable properties: firm and bank codes, voucher and value
 * dates, a BankToken and a VoucherToken, bill and serial numbers, a RecoFlag and a GroupToken.
 * Only the two dates are value types; SerialNo here is a string.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankAutoRecoTransaction
    {
        public string FirmID { get; set; }
        public string BankCode { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? ValueDate { get; set; }
        public string BankToken { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BillNo { get; set; }
        public string VoucherToken { get; set; }
        public string SerialNo { get; set; }
        public string RecoFlag { get; set; }
        public string RowID { get; set; }
        public string GroupToken { get; set; }
    }
}
