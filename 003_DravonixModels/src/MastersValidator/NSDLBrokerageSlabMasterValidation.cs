/*
 * Validates an NSDLBrokerageSlabMaster with the same limits as the CDSL slab master: a non-blank
 * SlabID of up to 20 characters and a Description of up to 100.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLBrokerageSlabMasterValidation : AbstractValidator<NSDLBrokerageSlabMaster>
    {
        public NSDLBrokerageSlabMasterValidation()
        {

            RuleFor(x => x.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(x => x.SlabID).MaximumLength(20).WithMessage("Slab ID Exceeding the 20 Character Limit");

            // A null Description fails only NotEmpty, since MaximumLength lets null through.
            RuleFor(x => x.Description).NotEmpty().WithMessage("Description Can't Be Empty");
            RuleFor(x => x.Description).MaximumLength(100).WithMessage("Description Can't be Exceed 100 Character Limit");
            
            

        }
    }

}
