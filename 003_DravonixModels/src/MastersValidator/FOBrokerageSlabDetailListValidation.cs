using System.Collections.Generic;
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One derivative brokerage slab row: slab, exchange, segment and slab type are required,
    /// the percent lies between 0 and 100 and the amounts are not negative.
    /// </summary>
    public class FOBrokerageSlabDetailValidation : AbstractValidator<FOBrokerageSlabDetail>
    {
        public FOBrokerageSlabDetailValidation()
        {
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't be Empty");
            RuleFor(xx => xx.SlabID).MaximumLength(20).WithMessage("Slab ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.Exchange).NotEmpty().WithMessage("Exchange Can't be Empty");
            RuleFor(xx => xx.Segment).NotEmpty().WithMessage("Segment Can't be Empty");
            RuleFor(xx => xx.SlabType).NotEmpty().WithMessage("Slab Type Can't be Empty");
            RuleFor(xx => xx.BrokeragePercent).InclusiveBetween(0, 100).WithMessage("Brokerage % Should Be Between 0 to 100");
            RuleFor(xx => xx.BrokerageMinimum).GreaterThanOrEqualTo(0).WithMessage("Brokerage Minimum Should Be Greater then 0");
        }
    }

    /// <summary>
    /// Validates a list of derivative brokerage slab rows, each with the single-row rules.
    /// </summary>
    public class FOBrokerageSlabDetailListValidation : AbstractValidator<List<FOBrokerageSlabDetail>>
    {
        public FOBrokerageSlabDetailListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new FOBrokerageSlabDetailValidation());
        }
    }
}
