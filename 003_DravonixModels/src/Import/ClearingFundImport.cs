/*
 * Holds one clearing-fund transaction row of an import as settable properties only.
 */
using System;

namespace Dravonix.Models.Import
{
    public class ClearingFundImport
    {
        public string VoucherCheck { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TRXRefrenceNo { get; set; }
        public string TRXType { get; set; }
        public DateTime? TradeDate { get; set; }
        public string TRXID { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable doubles, so a row can leave either side null.
        /// Nothing here ties the two together.
        /// </summary>
        public double ? Debit { get; set; }
        public double ? Credit { get; set; }
        public string Narration { get; set; }
        public DateTime? FADate { get; set; }
        public string BillNo { get; set; }
        public string Status { get; set; }
        public string Delete { get; set; }
    }
}
