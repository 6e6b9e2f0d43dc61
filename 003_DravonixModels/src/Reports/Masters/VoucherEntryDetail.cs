/*
 * Gathers voucher entry header, line and client balance lists. Property initializers run before
 * the constructor body, so the null defaults are overwritten and each list starts empty.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Masters
{
    public class VoucherEntryDetail
    {
        public VoucherEntryDetail()
        {
            voucherEntryReports = new List<VoucherEntryReport>();
            voucherEntryViews = new List<VoucherEntryView>();
            clientVoucherEntryViews = new List<ClientVoucherEntryView>();
        }
        public List<VoucherEntryReport> voucherEntryReports { get; set; } = null;
        public List<VoucherEntryView> voucherEntryViews { get; set; } = null;
        public List<ClientVoucherEntryView> clientVoucherEntryViews { get; set; } = null;
    }
}
