/*
 * Declares no rules, so any CDSLBankDetailAO instance passes validation.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLBankDetailAOValidation : AbstractValidator<CDSLBankDetailAO>
    {
        public CDSLBankDetailAOValidation()
        { }
    }
}
