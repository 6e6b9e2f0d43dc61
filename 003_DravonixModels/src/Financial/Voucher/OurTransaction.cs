/*
 * One book-side ledger line with the account, voucher type, DCFlag, amount and reconciliation
 * fields. It holds data only, and no member validates or derives a value, so every field is
 * exactly what the loader set. TokenNo and SerialNo are nullable doubles, while BankToken,
 * ReferenceNo and RowID are strings. BankTransaction keeps TokenNo as a string, so linking the two
 * needs a conversion. Dates and amounts are nullable, and null means not set, not zero.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class OurTransaction
    {
        public string FirmID { get; set; } 
        public string Exchange { get; set; }                                                                                                                                                
        public string Segment { get; set; }                                                                                                                                                 
        /// <summary>
        /// VoucherDate and FinancialDate are independent, and a null in either one is kept as null.
        /// </summary>
        public Nullable<DateTime> VoucherDate { get; set; }                                                                                                                                 
        public Nullable<DateTime> FinancialDate { get; set; }                                                                                                                               
        public string AccountID { get; set; }                                                                                                                                               
        public string AccountName { get; set; }                                                                                                                                             
        public string VoucherType { get; set; }                                                                                                                                             
        /// <summary>
        /// TokenNo is numeric here, so compare it with a string token by parsing or formatting
        /// first. For example, "01024" parses to 1024, but 1024 prints as "1024", so a plain text
        /// comparison fails.
        /// </summary>
        public Nullable<double> TokenNo { get; set; }                                                                                                                                       
        public string DCFlag { get; set; }                                                                                                                                                  
        /// <summary>
        /// Amount is a nullable double. Summing rows with + gives null as soon as one row has no
        /// amount, so filter out nulls or use GetValueOrDefault.
        /// </summary>
        public Nullable<double> Amount { get; set; }                                                                                                                                        
        public string Narration { get; set; }                                                                                                                                               
        /// <summary>
        /// BankToken is a string, distinct from the numeric TokenNo, and nothing in this type links
        /// the two.
        /// </summary>
        public string BankToken { get; set; }                                                                                                                                               
        /// <summary>
        /// RecoDate, ReconcileBy and ReconcileDate are separate fields, so setting one does not
        /// update the others.
        /// </summary>
        public Nullable<DateTime> RecoDate { get; set; }                                                                                                                                    
        public string BranchCode { get; set; }                                                                                                                                              
        public string ReferenceNo { get; set; }                                                                                                                                             
        public string BankCashCode { get; set; }                                                                                                                                            
        public string BankCashName { get; set; }                                                                                                                                            
        public string BillNo { get; set; }                                                                                                                                                  
        public string Status { get; set; }                                                                                                                                                  
        public string ReconcileBy { get; set; }                                                                                                                                             
        public Nullable<DateTime> ReconcileDate { get; set; }                                                                                                                               
        /// <summary>
        /// ReleaseFlag, RecoFlag, EntryType and UsedFlag are free strings, and no set of allowed
        /// values is enforced here.
        /// </summary>
        public string ReleaseFlag { get; set; }                                                                                                                                             
        public Nullable<double> SerialNo { get; set; }                                                                                                                                      
        public string RecoFlag { get; set; }                                                                                                                                                
        public string EntryType { get; set; }                                                                                                                                               
        /// <summary>
        /// RowID is a string key on the row, separate from SerialNo, which is a nullable double.
        /// </summary>
        public string RowID { get; set; }                                                                                                                                                   
        public string UsedFlag { get; set; }
    }
}
