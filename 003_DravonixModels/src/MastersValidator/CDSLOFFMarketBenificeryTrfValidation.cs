/*
 * Validates an off-market beneficiary transfer record with FluentValidation. The account and
 * destination fields are required, and the destination DP and account IDs may hold at most eight
 * characters. A PAN is required only when the buyer exemption flag is "N".
 */
using Dravonix.Models.DISPunching;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLOFFMarketBenificeryTrfValidation : AbstractValidator<CDSLOFFMKTBenificery>
    {
        public CDSLOFFMarketBenificeryTrfValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't be Empty");
            RuleFor(xx => xx.BuyerDPType).NotEmpty().WithMessage("Buyer DP Type Can't Be Empty");
            // An empty value fails only NotEmpty because its length is zero, while a
            // nine-character value fails only MaximumLength.
            RuleFor(xx => xx.ToDPID).NotEmpty().WithMessage("To DP ID Type Can't Be Empty").MaximumLength(8).WithMessage("To DP ID Can't Exceed the Limit of 8 Character's");
            RuleFor(xx => xx.ToAccountID).NotEmpty().WithMessage("To Account ID Can't Be Empty").MaximumLength(8).WithMessage("To Account ID Can't Exceed the Limit of 8 Character's");
            RuleFor(xx => xx)
                .Custom((data, context) =>
                {
                    // Only the exact uppercase "N" triggers the check, so a null or lowercase flag
                    // skips it, and a whitespace-only PAN still passes.
                    if ("N".Equals(data.BuyerExpFlag) && string.IsNullOrEmpty(data.BuyerPanNo))
                    {
                        context.AddFailure("BuyerPanNo", "Buyer Pan No Can't Be Empty If Buyer Exemption Flag is UnTick");
                    }
                });
        }
    }
}
