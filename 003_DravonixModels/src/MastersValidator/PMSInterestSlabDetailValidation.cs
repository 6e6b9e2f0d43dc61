/*
 * Validates one interest slab detail row. The firm and slab IDs are required and limited to 20
 * characters, and the debit, credit and minimum values are required and may not be negative.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class PMSInterestSlabDetailValidation : AbstractValidator<PMSInterestSlabDetail>
    {

        public PMSInterestSlabDetailValidation()
        {
            // A 21-character FirmID fails MaximumLength, while an empty one fails only NotEmpty.
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("FirmID Can't be Empty").MaximumLength(20).WithMessage("FirmID Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.SlabID).NotEmpty().WithMessage("SlabID Can't be Empty").MaximumLength(20).WithMessage("BrokID Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.DebitPer).NotEmpty().WithMessage("Debit % Can't be Empty");
            RuleFor(x => x.CreditPer).NotEmpty().WithMessage("Credit % Can't be Empty");
            RuleFor(x => x.InterestMinimum).NotEmpty().WithMessage("Interest Minimum Can't be Empty");
            // The three checks are independent, so a row with both debit and credit below zero
            // reports two failures, each attached to its own property name.
            RuleFor(x => x)
                .Custom((xx, context) =>
                {
                    if (xx.DebitPer < 0)
                    {
                        context.AddFailure("DebitPer", "Debit % Should be >=0");
                    }
                    if (xx.CreditPer < 0)
                    {
                        context.AddFailure("CreditPer", "Credit % Should be >=0");
                    }
                    if (xx.InterestMinimum < 0)
                    {
                        context.AddFailure("InterestMinimum", "Interest % Should be >=0");
                    }
                });
        }
    }
}
