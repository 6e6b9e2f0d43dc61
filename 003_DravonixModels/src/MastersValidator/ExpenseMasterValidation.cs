/*
 * Checks ExpenseMaster records. The exchange, segment, expense code and control account must each
 * be non-blank and at most 20 characters, and the expense name may be up to 100. Each property has
 * two independent rules, so a blank value and an overlong value produce different messages.
 */
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class ExpenseMasterValidation : AbstractValidator<ExpenseMaster>
    {
        public ExpenseMasterValidation()
        {
            //ExchangeID
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("ExchangeID Can't be Empty");
            RuleFor(xx => xx.ExchangeID).MaximumLength(20).WithMessage("ExchangeID Can't Exceed the Limit of 20 Character's");

            //SegmentID
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("SegmentID Can't be Empty");
            RuleFor(xx => xx.SegmentID).MaximumLength(20).WithMessage("SegmentID Can't Exceed the Limit of 20 Character's");

            //ExpenseCode
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("ExpenseCode Can't be Empty");
            RuleFor(xx => xx.ExpenseCode).MaximumLength(20).WithMessage("ExpenseCode Can't Exceed the Limit of 20 Character's");

            //ExpenseName
            RuleFor(xx => xx.ExpenseName).NotEmpty().WithMessage("ExpenseName Can't be Empty");
            // ExpenseName gets the wider cap: a 100-character name passes, and 101 characters
            // fails with this message.
            RuleFor(xx => xx.ExpenseName).MaximumLength(100).WithMessage("ExpenseName Can't Exceed the Limit of 100 Character's");

            //ControlAccount
            RuleFor(xx => xx.ControlAccount).NotEmpty().WithMessage("ControlAccount Can't be Empty");
            RuleFor(xx => xx.ControlAccount).MaximumLength(20).WithMessage("ControlAccount Can't Exceed the Limit of 20 Character's");
        }
    }
}
