/*
 * One receipt row: when and from whom money was received, the amount, mode and reference, and who
 * posted it, as plain settable properties.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CashChqReceiveRegister
    {
        public DateTime? ReceivedDate { get; set; }
        public string AccountID { get; set; }
        public string PanNo { get; set; }
        public string Name { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// Nullable, so a row with no amount reads as null rather than zero.
        /// </summary>
        public double? Amount { get; set; }
        public string ReceivedMode { get; set; }
        public string RefNo { get; set; }
        public string PostBy { get; set; }
        public DateTime? PostDate { get; set; }
        public string BillNo { get; set; }
        public string ReceivedBy { get; set; }
        public string RowDetail { get; set; }

    }
}
