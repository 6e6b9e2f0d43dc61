/*
 * Holds one payment receipt row with firm, token, alert, UCC, operation, reference and group
 * codes. Amount and ExtraCTCLAmount are nullable decimals rather than doubles, so they add up
 * without binary rounding.
 */
using FluentValidation;
using FluentValidation.Results;

namespace Dravonix.Models.Financial.Voucher
{
    public class CTCLPaymentReceiptData
    {
        public string FirmID { get; set; }
        public string TokenNo { get; set; }
        public string AlertID { get; set; }
        public string UCC { get; set; }
        public string OpsCode { get; set; }
        public string RefrenceNo { get; set; }
        public decimal? Amount { get; set; }
        public decimal? ExtraCTCLAmount { get; set; }
        public string GroupCode { get; set; }
        public string TradingSoftwareType { get; set; }
     }
}
