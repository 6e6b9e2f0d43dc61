/*
 * One closing-balance row for a client, with entry and voucher dates, a nullable Amount and a
 * DCFlag, and no derived fields. BankRecoStatement holds a list of these rows.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class OutBookBankClosingBalance
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public Nullable<DateTime> EntryDate { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        public Nullable<double> Amount { get; set; }
        public string DCFlag { get; set; }
    }
}
