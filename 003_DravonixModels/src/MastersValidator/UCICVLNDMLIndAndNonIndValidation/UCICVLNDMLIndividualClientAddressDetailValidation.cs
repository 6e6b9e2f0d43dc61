/*
 * Checks an individual client's address record with FluentValidation rules set up in the
 * constructor, and each call to Validate runs every rule and collects all failures. Length caps
 * run only when a value is present, so a blank required field yields just its "Can't Be Empty"
 * message.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICVLNDML;

namespace Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation
{
    public class UCICVLNDMLIndividualClientAddressDetailValidation : AbstractValidator<UCICVLNDMLClientAddressDetail>
    {
        public UCICVLNDMLIndividualClientAddressDetailValidation()
        {
            // A 37-character line fails here, while a blank one is left to the next rule.
            RuleFor(xx => xx.AddressLine1).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine1)).WithMessage("Addrss Line 1 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.AddressLine2).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine2)).WithMessage("Addrss Line 2 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine3)).WithMessage("Addrss Line 3 Can Have Max 36 Charater's");

            RuleFor(xx => xx.City).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.City)).WithMessage("City Can Have Max 36 Charater's");

            RuleFor(xx => xx.PINCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PINCode)).WithMessage("PIN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PIN Can't Be Empty");

            RuleFor(xx => xx.StateCode).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.StateCode)).WithMessage("State Can Have Max 20 Charater's");
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");

            // A 4-character country fails here even though it passes the rule below.
            RuleFor(xx => xx.Country).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.Country)).WithMessage("Country Can Have Max 3 Charater's");
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");

            RuleFor(xx => xx.AddressProof).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.AddressProof)).WithMessage("Address Proof Can Have Max 2 Charater's");
            RuleFor(xx => xx.AddressProof).NotEmpty().WithMessage("Address Proof Can't Be Empty");
            // NotEmpty also fails when the value equals its type's default.
            RuleFor(xx => xx.CPSame).NotEmpty().WithMessage("Correspondence Same As Permanent Address");
        }
    }
}
