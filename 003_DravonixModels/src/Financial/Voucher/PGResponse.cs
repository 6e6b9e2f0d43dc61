/*
 * Carries a gateway reply as all-string fields; APAmount is text here, so callers parse it before
 * any arithmetic.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;


namespace Dravonix.Models.Financial.Voucher
{
    public class PGResponse
    {
        public string GatewayType { get; set; }
        public string Token { get; set; }
        public string APAmount { get; set; }
        public string ReferenceID { get; set; }
        public string Status { get; set; }
        public string StatusMessage { get; set; }
    }
}
