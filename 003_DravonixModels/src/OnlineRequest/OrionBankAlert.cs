/*
 * Holds one bank alert record with remitter details, amount, transaction date, the firm's bank
 * account and fields such as account, exchange, segment and narration, plus a one-field reply for
 * an invalid alert.
 */
using System;
using System.Web;
using FluentValidation;

namespace Dravonix.Models.OnlineRequest
{
    public class OrionBankAlert
    {
        public string AlertSequenceNo { get; set; }
      
        public string RemitterName { get; set; }
        public string RemitterAccount { get; set; }
        public string RemitterBank { get; set; }
        public string UserReferenceNumber { get; set; }
        public string BenefDetails2 { get; set; }
        /// <summary>
        /// Amount and TransactionDate are nullable, so a missing value is null rather than 0 or
        /// DateTime.MinValue.
        /// </summary>
        public double? Amount { get; set; }        
        public string MnemonicCode { get; set; }
        public DateTime? TransactionDate { get; set; }
     
        public string FirmBankAcNo { get; set; }
        public string AlertFrom { get; set; }
        public string AccountID { get; set; }
        public string FirmBank { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Narration { get; set; }
    }

    public class OrionInvalidBankAlertResponse
    {
        public string StatusMessage { get; set; }
    }

}
