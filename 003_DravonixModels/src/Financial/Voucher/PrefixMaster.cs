using System;

namespace Dravonix.Models.Financial.Voucher
{
    /// <summary>
    /// A voucher number prefix of a voucher type, valid from StartDate to EndDate; LastSerialNo is
    /// the last number given under it.
    /// </summary>
    public class PrefixMaster
    {
        public string VoucherType { get; set; }
        public string Prefix { get; set; }
        public string Description { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public double? LastSerialNo { get; set; }
    }
}
