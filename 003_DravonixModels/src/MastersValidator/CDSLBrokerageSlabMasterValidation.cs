/*
 * Checks a CDSLBrokerageSlabMaster with FluentValidation: SlabID and Description must both be
 * non-blank, and may be at most 20 and 100 characters long.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLBrokerageSlabMasterValidation : AbstractValidator<CDSLBrokerageSlabMaster>
    {
        public CDSLBrokerageSlabMasterValidation()
        {
            // Each property gets two separate rules. A null value reports only the empty error,
            // because length checks let null through.
            RuleFor(x => x.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(x => x.SlabID).MaximumLength(20).WithMessage("Slab ID Exceeding the 20 Character Limit");
            RuleFor(x => x.Description).NotEmpty().WithMessage("Description Can't Be Empty");
            RuleFor(x => x.Description).MaximumLength(100).WithMessage("Description Can't be Exceed 100 Character Limit");


        }
    }
}
