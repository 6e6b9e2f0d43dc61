/*
 * Holds one account-closure row: the account and its exchange and segment scope, maker, checker
 * and export stamps, a batch number and a remark. Every member is a plain auto-property, so
 * nothing here enforces the order in which the stamps are filled.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class AccountClosure
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Status { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// The date stamps are nullable, so an unset date stays null instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> MakerDate { get; set; }
        public string Checker { get; set; }
        public Nullable<DateTime> CheckerDate { get; set; }
        public string BatchNo { get; set; }
        public string ExportBy { get; set; }
        public Nullable<DateTime> ExportDate { get; set; }
        public string AccountName { get; set; }
        public Nullable<DateTime> ClosureInitiateDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Remark { get; set; }
        public string AllExchange { get; set; }
    }
}
