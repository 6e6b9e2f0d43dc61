/*
 * Defines FluentValidation rules for an NSDLChargesSlabDetail, matching the CDSL charges detail
 * rules. The two codes must be present and at most 20 characters, TransactionCode must be present,
 * and the charge figures are bounded.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLChargesSlabDetailValidation : AbstractValidator<NSDLChargesSlabDetail>
    {
        public NSDLChargesSlabDetailValidation()
        {
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't be Empty");
            RuleFor(xx => xx.SlabID).MaximumLength(20).WithMessage("Slab ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("Expanse Code Can't be Empty");
            RuleFor(xx => xx.ExpenseCode).MaximumLength(20).WithMessage("Charges Code Can't Exceed the Limit of 20 Character's");

            // If ChargesPercent is not nullable, a 0 fails NotEmpty although InclusiveBetween
            // allows 0 to 100. A value such as 12.5 passes both rules.
            RuleFor(xx => xx.ChargesPercent).NotEmpty().WithMessage("Charges % Can't be Empty");
            RuleFor(xx => xx.ChargesPercent).InclusiveBetween(0, 100).WithMessage("Charges % Should Be Between 0 to 100");
        
            // For the minimum and the maximum, a negative value fails GreaterThanOrEqualTo, and a
            // non-nullable 0 fails NotEmpty as the default.
            RuleFor(xx => xx.ChargesMinimum).NotEmpty().WithMessage("Charges Minimum Can't be Empty");
            RuleFor(xx => xx.ChargesMinimum).GreaterThanOrEqualTo(0).WithMessage("Charges Minimum Should Be Greater then 0");
         
            RuleFor(xx => xx.ChargesMaximum).NotEmpty().WithMessage("Charges Maximum Can't be Empty");
            RuleFor(xx => xx.ChargesMaximum).GreaterThanOrEqualTo(0).WithMessage("Charges Maximum Should Be Greater then 0");

            RuleFor(xx => xx.TransactionCode).NotEmpty().WithMessage("Charges Transaction Code Can't be Empty");
        }
    }
}
