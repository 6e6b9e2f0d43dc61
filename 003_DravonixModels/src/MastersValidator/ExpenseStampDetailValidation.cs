/*
 * Validates ExpenseStampDetail rows. The code, slab, settlement type and transaction type must be
 * non-blank and within fixed lengths. The stamp percentage, minimum, maximum and multiple must be
 * set and not negative, with the percentage capped at 100. The buy-sell flag only has to be
 * non-empty.
 */
using FluentValidation;
using System;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class ExpenseStampDetailValidation : AbstractValidator<ExpenseStampDetail>
    {
        public ExpenseStampDetailValidation()
        {
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("Expesnse ID Can't Be Empty");
            RuleFor(xx => xx.ExpenseCode).MaximumLength(20).WithMessage("Expense Code Maximum Length Is 20");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(xx => xx.SlabID).MaximumLength(20).WithMessage("Slab ID Maximum Length Is 20");
            RuleFor(xx => xx.SettlementType).NotEmpty().WithMessage("Settlement Type Can't Be Empty");
            RuleFor(xx => xx.SettlementType).MaximumLength(10).WithMessage("Settlement No Maximum Length Is 10");
            RuleFor(xx => xx.TransactionType).NotEmpty().WithMessage("Transaction Type Can't Be Empty");
            RuleFor(xx => xx.TransactionType).MaximumLength(5).WithMessage("Transaction Type Maximum Length Is 5");
            RuleFor(xx => xx.StampPer).NotEmpty().WithMessage("Stamp Duty % Can't Be Empty");
            // InclusiveBetween accepts both ends, so 0 and 100 pass and 100.5 fails. The NotEmpty
            // rule above is separate, and for a non-nullable number it already rejects 0.
            RuleFor(xx => xx.StampPer).InclusiveBetween(0,100).WithMessage("Stamp Duty % Between 0 to 100");
            RuleFor(xx => xx.StampMin).NotEmpty().WithMessage("Stamp Minimum Can't Be Empty");
            // The minimum and maximum are each checked only against 0. No rule here compares
            // StampMin with StampMax, so a minimum above the maximum still passes.
            RuleFor(xx => xx.StampMin).GreaterThanOrEqualTo(0).WithMessage("Stamp Duty Minimum Value Greater or Equal then 0");
            RuleFor(xx => xx.StampMax).NotEmpty().WithMessage("Stamp Maximum Can't Be Empty");
            RuleFor(xx => xx.StampMax).GreaterThanOrEqualTo(0).WithMessage("Stamp Duty Maximum Value Greater or Equal then 0");
            RuleFor(xx => xx.StampMultiple).NotEmpty().WithMessage("Stamp Multiple Can't be Empty");
            RuleFor(xx => xx.StampMultiple).GreaterThanOrEqualTo(0).WithMessage("Stamp Duty Multiple Value Greater or Equal then 0");
            RuleFor(xx => xx.BuySellFlag).NotEmpty().WithMessage("Buy Sell Flag Can't be Enpty");
        }
    }
}
