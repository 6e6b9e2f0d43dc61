using System;
using System.Collections.Generic;
using System.Linq;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Desktop.Financial
{
    /// <summary>
    /// Lists the saved sale and purchase vouchers (Vouchers/SPVoucherReport) of a type and date
    /// range; a row is the first line's header with the total of its lines and their GST.
    /// </summary>
    public class SellPurchaseVoucherViewForm : VoucherListForm<SPVoucher>
    {
        public SellPurchaseVoucherViewForm() : base("SP", "ReverseCode", "Party", "SellPurchaseVoucherViewForm", "Sell/Purchase Voucher View") { }

        protected override List<SPVoucher> GetLines(string voucherType, DateTime? fromDate, DateTime? toDate, string billNo)
        {
            return DB.GetSPVoucherDetail(voucherType, fromDate, toDate, string.Empty, string.Empty, billNo);
        }

        protected override double? TokenOf(SPVoucher line) { return line.TokenNo; }

        protected override object[] RowOf(IGrouping<double, SPVoucher> voucher)
        {
            SPVoucher first = voucher.First();
            return new object[] { first.VoucherType, (object)first.VoucherDate ?? DBNull.Value, first.BillNo, first.ReverseCode,
                voucher.Sum(xx => (xx.Amount ?? 0) + (xx.CGST ?? 0) + (xx.SGST ?? 0) + (xx.IGST ?? 0) + (xx.UGST ?? 0)), first.Narration };
        }
    }
}
