/*
 * Declares field rules for a demat charges slab record. The slab, segment and type identifiers
 * must be present and at most 20 characters long. The scrip code only has a length cap. The three
 * brokerage figures each need a value and a lower bound, and the POA flag must be present.
 * FluentValidation runs every rule when the validator is invoked, so one record can report several
 * messages at once.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class DematChargesSlabDetailValidation : AbstractValidator<DematChargesSlabDetail>
    {
        public DematChargesSlabDetailValidation()
        {          
               RuleFor(xx => xx.SlabID)
                .NotEmpty().WithMessage("Slab ID Can't be Empty")
                .MaximumLength(20).WithMessage("Slab ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment Can't be Empty")
                .MaximumLength(20).WithMessage("Segment Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.SlabType)
                .NotEmpty().WithMessage("Slab Type Can't be Empty")
                .MaximumLength(20).WithMessage("Slab Type Can't Exceed the Limit of 20 Character's");

            // There is no NotEmpty here, so a null or empty scrip code passes, and MaximumLength
            // only checks a non-null string.
            RuleFor(xx => xx.ScripCode)              
                .MaximumLength(20).WithMessage("Symbol Can't Exceed the Limit of 20 Character's");

            // InclusiveBetween(0, 100) accepts both ends: for example, 100 passes and 101 fails.
            RuleFor(xx => xx.BrokeragePercent)
                .NotEmpty().WithMessage("Brokerage % Can't be Empty")
                .InclusiveBetween(0, 100).WithMessage("Brokerage % Should Be Between 0 to 100");

            RuleFor(xx => xx.BrokerageMinimum)
                .NotEmpty().WithMessage("Brokerage Minimum Can't be Empty")
                .GreaterThanOrEqualTo(0).WithMessage("Brokerage Minimum Should Be Greater then 0");

            RuleFor(xx => xx.BrokerageMaximum)
                .NotEmpty().WithMessage("Brokerage Maximum Can't be Empty")
                .GreaterThanOrEqualTo(0).WithMessage("Brokerage Maximum Should Be Greater then 0");

            RuleFor(xx => xx.POAFlag)
                .NotEmpty().WithMessage("POA Flag Can't be Empty");

        }
    }
}
