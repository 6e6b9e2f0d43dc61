/*
 * Requires voucher type, narration ID and description on a narration record and caps them at 5, 20
 * and 200 characters.
 */
using FluentValidation;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Models.MastersValidator
{
    public class NarrationMasterValidation : AbstractValidator<NarrationMaster>
    {
        public NarrationMasterValidation()
        {
            // Each property has separate chains; MaximumLength passes null, so a null value raises
            // only the empty message.
            RuleFor(x => x.VoucherType).NotEmpty().WithMessage("Voucher Type Can't Be Empty");
            RuleFor(x => x.VoucherType).MaximumLength(5).WithMessage("Voucher Type Can't Exceed the Limit of 5 Character's");

            RuleFor(x => x.NarrationID).NotEmpty().WithMessage("Narration ID Can't Be Empty");
            RuleFor(x => x.NarrationID).MaximumLength(20).WithMessage("Narraction Can't Exceed the Limit of 20 Character's");

            RuleFor(x => x.Description).NotEmpty().WithMessage("Description Can't Be Empty");
            RuleFor(x => x.Description).MaximumLength(200).WithMessage("Description Can't Exceed the Limit of 200 Character's");
        }
    }
}
