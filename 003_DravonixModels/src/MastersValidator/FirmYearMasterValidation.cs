/*
 * Checks a FirmYearMaster with FluentValidation, requiring FirmID to be non-empty and at most 20
 * characters; no other field is checked.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FirmYearMasterValidation:AbstractValidator<FirmYearMaster>
    {
        public FirmYearMasterValidation()
        {
            RuleFor(xx => xx.FirmID).MaximumLength(20).WithMessage("Firm ID Can't Exceed 20 Character");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty So provide Required Value");
        }
    }
}
