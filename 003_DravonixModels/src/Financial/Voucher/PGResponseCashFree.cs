/*
 * Holds a gateway reply with camel-case, all-string properties, so orderAmount and txTime stay
 * text and signature is kept exactly as set, with nothing checked here.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;


namespace Dravonix.Models.Financial.Voucher
{
    public class PGResponseCashFree
    {
        public string orderId { get; set; }
        public string orderAmount { get; set; }
        public string referenceId { get; set; }
        public string txStatus { get; set; }
        public string paymentMode { get; set; }
        public string txMsg { get; set; }
        public string txTime { get; set; }
        public string signature { get; set; }
    }
}
