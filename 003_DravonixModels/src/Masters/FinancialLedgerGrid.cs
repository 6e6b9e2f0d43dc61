/*
 * Holds one ledger row. Debit, Credit and RunningBalance are strings, so any sum or balance needs
 * parsing first, and TransactionDate is text while Date is a nullable DateTime.
 */
using System;
using System.Web;


namespace Dravonix.Models.Masters
{
    public class FinancialLedgerGrid
    {
        public Nullable<System.DateTime> Date { get; set; }
        public string Narration { get; set; }
        public string BillNo { get; set; }
        public string TransactionDate { get; set; }
        public string Debit { get; set; }        
        public string Credit { get; set; }
        public string RunningBalance { get; set; }
    }
}
