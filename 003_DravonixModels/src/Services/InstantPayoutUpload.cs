/*
 * Holds three payout shapes: an upload row with amount, bank account, IFSC, token and client bank
 * details, an inquiry row, and a request with an amount, reference number and entry source.
 * Amounts are nullable doubles, so a missing amount stays null.
 */
namespace Dravonix.Models.Services
{
    public class InstantPayoutUpload
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string BankAcNo { get; set; }
        public string BankIFSC { get; set; }
        public string TokenNo { get; set; }
        public string BankCode { get; set; }
        public string ClientName { get; set; }
        public string ClientBankBranch { get; set; }
        public string UploadStatus { get; set; }
    }
    /// <summary>
    /// Shares the row, account, amount, bank and token fields with InstantPayoutUpload, drops the
    /// client details and adds UTRNo.
    /// </summary>
    public class InstantPayoutInquery
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string BankAcNo { get; set; }
        public string BankIFSC { get; set; }
        public string TokenNo { get; set; }
        public string UploadStatus { get; set; }
        public string UTRNo { get; set; }
    }
    public class InstantPayoutRequest
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BankAcNo { get; set; }
        public double? Amount { get; set; }
        public string ReferenceNo { get; set; }
        public string EntrySource { get; set; }
    }
}
