/*
 * Checks a FirmGroupMaster with FluentValidation, requiring a non-empty GroupID of up to 10
 * characters and a non-empty GroupName of up to 100.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FirmGroupMasterValidation:AbstractValidator<FirmGroupMaster>
    {
        public FirmGroupMasterValidation()
        {
            RuleFor(xx => xx.GroupID).MaximumLength(10).WithMessage("GroupID Can't Exceed the Limit of 10 Character's");
            // A blank GroupID reports only this message, because MaximumLength passes null or
            // empty text.
            RuleFor(xx=>xx.GroupID).NotEmpty().WithMessage("GroupID Can't be Empty");
            RuleFor(xx => xx.GroupName).MaximumLength(100).WithMessage("GroupName Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.GroupName).NotEmpty().WithMessage("GroupName Can't be Empty");

        }
    }
}
