/*
 * Adds a day count, an UnreleaseVoucherRequired string and a minimum debit amount to OrionRequest.
 */
using FluentValidation;

namespace Dravonix.Models.Process
{
    public class T5DebitRequest : OrionRequest
    {
        public double? Days { get; set; }
        public string UnreleaseVoucherRequired { get; set; }
        public double? MinimumDebit { get; set; }


    }
}
