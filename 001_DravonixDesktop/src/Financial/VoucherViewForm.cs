using System;
using System.Collections.Generic;
using System.Linq;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Desktop.Financial
{
    /// <summary>
    /// Lists the saved vouchers (Vouchers/VoucherReport) of a type and date range; a row is the
    /// first line's header with the total of the voucher's debit lines.
    /// </summary>
    public class VoucherViewForm : VoucherListForm<Voucher>
    {
        public VoucherViewForm() : base("DEF", "BankCashCode", "Bank/Cash", "VoucherViewForm", "Voucher View") { }

        protected override List<Voucher> GetLines(string voucherType, DateTime? fromDate, DateTime? toDate, string billNo)
        {
            return DB.GetVoucherDetail(voucherType, fromDate, toDate, string.Empty, string.Empty, billNo);
        }

        protected override double? TokenOf(Voucher line) { return line.TokenNo; }

        protected override object[] RowOf(IGrouping<double, Voucher> voucher)
        {
            Voucher first = voucher.First();
            return new object[] { first.VoucherType, (object)first.VoucherDate ?? DBNull.Value, first.BillNo, first.BankCashCode,
                voucher.Where(xx => xx.DCFlag == "D").Sum(xx => xx.Amount ?? 0), first.Narration };
        }
    }
}
