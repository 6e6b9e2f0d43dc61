/*
 * Validates a CDSLExpenseMaster. ExpenseCode, ExpenseName and ControlAccount must each be
 * non-blank, with length caps of 20, 100 and 20 characters.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLExpenseMasterValidation : AbstractValidator<CDSLExpenseMaster>
    {
        public CDSLExpenseMasterValidation()
        {
            // A whitespace-only string fails NotEmpty. A 21-character code passes NotEmpty but
            // fails MaximumLength, so each value can raise either message.
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("ExpenseCode Can't be Empty");
            RuleFor(xx => xx.ExpenseCode).MaximumLength(20).WithMessage("ExpenseCode Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.ExpenseName).NotEmpty().WithMessage("ExpenseName Can't be Empty");
            RuleFor(xx => xx.ExpenseName).MaximumLength(100).WithMessage("ExpenseName Can't Exceed the Limit of 100 Character's");

            RuleFor(xx => xx.ControlAccount).NotEmpty().WithMessage("ControlAccount Can't be Empty");
            RuleFor(xx => xx.ControlAccount).MaximumLength(20).WithMessage("ControlAccount Can't Exceed the Limit of 20 Character's");
        }
    }
}
