/*
 * Holds one opening balance voucher for editing: firm, exchange and segment, voucher number and
 * types, account, DCFlag, amount, financial year, status and product.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class OpeningBalanceEntryEditMaster
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string VouNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string DCFlag { get; set; }
        public string VouType { get; set; }
        public string TRXType { get; set; }
        /// <summary>
        /// FDate and VDate are independent nullable dates with no ordering check here.
        /// </summary>
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string FinancialYearID { get; set; }
        /// <summary>
        /// Nullable, and no sign rule is enforced against DCFlag, so callers must keep the two
        /// consistent themselves.
        /// </summary>
        public double? Amount { get; set; }
        public string Status { get; set; }
        public string EntryType { get; set; }
        public string Product { get; set; }
        public string TRDExchange { get; set; }
        public string Nrr { get; set; }
    }
}
