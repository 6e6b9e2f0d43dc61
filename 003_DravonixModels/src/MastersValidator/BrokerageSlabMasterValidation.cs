using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Trading brokerage slab header: the same rules as the NSDL/CDSL slab master checks.
    /// </summary>
    public class BrokerageSlabMasterValidation : AbstractValidator<BrokerageSlabMaster>
    {
        public BrokerageSlabMasterValidation()
        {
            RuleFor(x => x.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(x => x.SlabID).MaximumLength(20).WithMessage("Slab ID Exceeding the 20 Character Limit");

            RuleFor(x => x.Description).NotEmpty().WithMessage("Description Can't Be Empty");
            RuleFor(x => x.Description).MaximumLength(100).WithMessage("Description Can't be Exceed 100 Character Limit");
        }
    }
}
