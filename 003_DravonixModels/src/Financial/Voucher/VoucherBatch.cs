/*
 * One export batch summary: a string BatchNo, a nullable record count and Amount, and who exported
 * the batch and when.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class VoucherBatch
    {
        public string FirmID { get; set; }
        public string BatchNo { get; set; }
        public Nullable<double> NoOfRecords { get; set; }
        public string ExportBy { get; set; }
        public Nullable<DateTime> ExportDate { get; set; }
        public Nullable<double> Amount { get; set; }
    }
}
