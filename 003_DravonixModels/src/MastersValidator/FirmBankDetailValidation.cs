/*
 * Declares a FirmBankDetail validator with no rules, so every instance passes.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FirmBankDetailValidation : AbstractValidator<FirmBankDetail>
    {
        public FirmBankDetailValidation()
        {
        }
    }
}
