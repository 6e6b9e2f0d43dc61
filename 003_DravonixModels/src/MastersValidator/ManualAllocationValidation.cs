/*
 * Validates a manual allocation: the account ID is required and at most 10 characters long, a
 * reason is required, and the amount must be present and above zero.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.Masters;
namespace Dravonix.Models.MastersValidator
{
    public class ManualAllocationValidation : AbstractValidator<ManualAllocation>
    {
        public ManualAllocationValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account Can't be Empty");
            RuleFor(xx => xx.AccountID).MaximumLength(10).WithMessage("Account Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.Reason).NotEmpty().WithMessage("Resion Can't be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // A missing amount reports only the empty message. A present amount of 0 or below,
                // such as -5, reports only the greater-than-zero message.
                if (data.Amount == null)
                {
                    context.AddFailure("Amount", "Amount Can't Be Empty");
                }
                else if (data.Amount != null)
                {
                    if (data.Amount <= 0)
                    {
                        context.AddFailure("Amount", "Amount Should Be Greater Than 0");
                    }
                }
            });
        }
    }
}
