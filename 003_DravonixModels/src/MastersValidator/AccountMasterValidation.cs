/*
 * Registers FluentValidation rules for an account record. The firm ID, account ID, name and three
 * group fields are each required and length-limited, and the open date is required. Every RuleFor
 * runs on its own, so one Validate call returns all failures at once.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class AccountMasterValidation : AbstractValidator<AcountMaster>
    {
        public AccountMasterValidation()
        {
            // A null value passes MaximumLength, so a missing value is reported only by the
            // NotEmpty rule that follows. The same pairing repeats for each field below.
            RuleFor(xx => xx.FirmID).MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty");

            RuleFor(xx => xx.AcID).MaximumLength(20).WithMessage("Account ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AcID).NotEmpty().WithMessage("Account ID Can't be Empty");

            RuleFor(xx => xx.AcName).MaximumLength(250).WithMessage("Account Name Can't Exceed the Limit of 250 Character's");
            RuleFor(xx => xx.AcName).NotEmpty().WithMessage("Account Name Can't Empty");

            RuleFor(xx => xx.AcMainGroup).MaximumLength(100).WithMessage("Account Main Group Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.AcMainGroup).NotEmpty().WithMessage("Account Main Group Can't Empty");

            RuleFor(xx => xx.AcSubGroup).MaximumLength(100).WithMessage("Account Sub Group Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.AcSubGroup).NotEmpty().WithMessage("Account Sub Group Can't be Empty");

            // If AcOpenDate is a value type, NotEmpty also fails when it holds that type's default
            // value, not only when it is null.
            RuleFor(xx => xx.AcOpenDate).NotEmpty().WithMessage("Account Open Date Can't be Empty");

            RuleFor(xx => xx.AcSubGroup1).MaximumLength(100).WithMessage("Account Sub Group 1 Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.AcSubGroup1).NotEmpty().WithMessage("Account Sub Group 1 Can't be Empty");

        }
    }
}
