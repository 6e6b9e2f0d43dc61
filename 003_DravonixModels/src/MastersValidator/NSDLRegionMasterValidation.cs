/*
 * Validates an NSDLRegionMaster with the same rules as CDSLRegionMasterValidation. RegionID and
 * RegionName must be non-blank and are capped at 20 and 150 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLRegionMasterValidation : AbstractValidator<NSDLRegionMaster>
    {
        public NSDLRegionMasterValidation()
        {
            RuleFor(xx => xx.RegionID)
                .NotEmpty().WithMessage("RegID Can't be Empty")
                .MaximumLength(20).WithMessage("RegID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.RegionName)
                .NotEmpty().WithMessage("RegName Can't be Empty")
                .MaximumLength(150).WithMessage("RegName Can't Exceed the Limit of 150 Character's");

            // MaximumLength passes null, so a record without a designation is valid on this
            // property.
            RuleFor(xx => xx.Designation)
                .MaximumLength(100).WithMessage("RegDesignation Can't Exceed the Limit of 100 Character's");


        }
    }
}
