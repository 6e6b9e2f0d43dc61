/*
 * Holds one bank alert row as settable properties with no logic or defaults, covering the alert
 * and remitter details and the posting, transfer and allocation status. Every property is null
 * until assigned, so the nullable dates can tell an absent value apart from a real one.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class BankAlert
    {

        public string FirmID { get; set; }

        public string RowID { get; set; }

        public string AlertID { get; set; }

        public string AlertFrom { get; set; }

        public DateTime? AlertDate { get; set; }

        public string RemitterName { get; set; }

        public string RemitterBankAcNo { get; set; }

        public string RemitterBankName { get; set; }

        public string UserReferenceNo { get; set; }

        public string BeneficiaryDetail { get; set; }

        /// <summary>
        /// Amount is a double?. C# lifted arithmetic turns any sum or difference that includes a
        /// null Amount into null, so totals over many alerts must coalesce nulls first.
        /// </summary>
        public double? Amount { get; set; }

        public string PaymentMode { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public DateTime? FinancialPostDate { get; set; }

        public string BillNo { get; set; }

        public string CTCLTransferFlag { get; set; }

        public DateTime? CTCLTransferDate { get; set; }

        public string CTCLResponse { get; set; }

        public string FirmBankCode { get; set; }

        public string Narration { get; set; }

        public string DCFlag { get; set; }

        public string AllocationUploadFlag { get; set; }

        public string AllocationResponseCode { get; set; }

        public string UCC { get; set; }

        public string Branch { get; set; }

        public string SubBranch { get; set; }

        public string FamilyID { get; set; }

        public string RmtlID { get; set; }
    }
}
