/*
 * Requires SectionType and ChargesPer on an NDStampDuty; NotEmpty rejects null, blank strings and
 * default values, so a numeric zero percentage fails.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class NDStampDutyDetailValidation : AbstractValidator<NDStampDuty>
    {
        public NDStampDutyDetailValidation()
        {
            RuleFor(xx => xx.SectionType).NotEmpty().WithMessage("Section Type Can't be Empty");
            RuleFor(xx => xx.ChargesPer).NotEmpty().WithMessage("Chrages Percentage Can't be Empty");
        }
    }
}
