/*
 * Carries one voucher line: account, DCFlag, voucher and transaction types, FDate and VDate,
 * financial year ID, amount and status strings.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLOpeningBalanceEntryEditMaster
    {
        public string FirmID { get; set; }
        public string VouNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string DCFlag { get; set; }
        public string VouType { get; set; }
        public string TRXType { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string FinancialYearID { get; set; }
        /// <summary>
        /// Amount is a nullable double stored separately from DCFlag, so the type links no sign to
        /// it.
        /// </summary>
        public double? Amount { get; set; }
        public string Status { get; set; }
        public string EntryType { get; set; }
        public string Nrr { get; set; }
    }
}
