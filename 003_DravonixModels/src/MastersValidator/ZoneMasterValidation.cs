/*
 * Defines FluentValidation rules for a ZoneMaster that require a ZoneID of up to 20 characters and
 * a ZoneName of up to 150.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class ZoneMasterValidation : AbstractValidator<ZoneMaster>
    {
        public ZoneMasterValidation()
        {
            RuleFor(xx => xx.ZoneID).NotEmpty().WithMessage("ZoneID Can't be Empty");
            // Length is checked by a separate rule, so a null or empty ZoneID is reported only by
            // NotEmpty, while a 21-character ZoneID fails only here.
            RuleFor(xx => xx.ZoneID).MaximumLength(20).WithMessage("ZoneID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ZoneName).NotEmpty().WithMessage("ZoneName Can't be Empty");
            RuleFor(xx => xx.ZoneName).MaximumLength(150).WithMessage("ZoneName Can't Exceed the Limit of 150 Character's");
        }

    }
}
