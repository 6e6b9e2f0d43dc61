using System.Collections.Generic;
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One equity brokerage slab row: slab and brokerage type are required, the percent lies
    /// between 0 and 100 and the amounts are not negative.
    /// </summary>
    public class BrokerageSlabDetailValidation : AbstractValidator<BrokerageSlabDetail>
    {
        public BrokerageSlabDetailValidation()
        {
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't be Empty");
            RuleFor(xx => xx.SlabID).MaximumLength(20).WithMessage("Slab ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.BrokerageType).NotEmpty().WithMessage("Brokerage Type Can't be Empty");
            RuleFor(xx => xx.BrokeragePercent).InclusiveBetween(0, 100).WithMessage("Brokerage % Should Be Between 0 to 100");
            RuleFor(xx => xx.BrokerageMinimum).GreaterThanOrEqualTo(0).WithMessage("Brokerage Minimum Should Be Greater then 0");
        }
    }

    /// <summary>
    /// Validates a list of equity brokerage slab rows, each with the single-row rules.
    /// </summary>
    public class BrokerageSlabDetailListValidation : AbstractValidator<List<BrokerageSlabDetail>>
    {
        public BrokerageSlabDetailListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new BrokerageSlabDetailValidation());
        }
    }
}
