/*
 * Validates an NSDL off-market beneficiary transfer. The account ID, buyer DP type, target DP ID,
 * target account ID and buyer PAN must all be filled. The DP ID and target account are capped at 8
 * characters and the PAN at 10.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.DISPunching;
namespace Dravonix.Models.MastersValidator
{
    public class NSDLOFFMarketBenificeryTrfValidation : AbstractValidator<NSDLOFFMKTBenificery>
    {
        public NSDLOFFMarketBenificeryTrfValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't be Empty");
            RuleFor(xx => xx.BuyerDPType).NotEmpty().WithMessage("Buyer DP Type Can't Be Empty");
            RuleFor(xx => xx.ToDPID).NotEmpty().WithMessage("To DP ID Type Can't Be Empty");
            // Emptiness and length are separate rules. A 9-character ID fails only the length
            // check, and an empty one fails only the emptiness check.
            RuleFor(xx => xx.ToDPID).MaximumLength(8).WithMessage("To DP ID Can't Exceed the Limit of 8 Character's");
            RuleFor(xx => xx.ToAccountID).NotEmpty().WithMessage("To Account ID Can't Be Empty");
            RuleFor(xx => xx.ToAccountID).MaximumLength(8).WithMessage("To Account ID Can't Exceed the Limit of 8 Character's");
            RuleFor(xx => xx.BuyerPanNo).NotEmpty().WithMessage("Buyer Pan No Can't Be Empty");
            RuleFor(xx => xx.BuyerPanNo).MaximumLength(10).WithMessage("Buyer Pan No Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.BuyerDPType).NotEmpty().WithMessage("Other Dp Type Can't Be Empty");
        }
    }
}
