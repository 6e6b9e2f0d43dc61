using FluentValidation;

using Dravonix.Models.Masters.UCICKYC;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class UCICKYCIndividualClientAddressDetailValidation : AbstractValidator<UCICKYCClientAddressDetail>
    {
        public UCICKYCIndividualClientAddressDetailValidation()
        {
            RuleFor(xx => xx.AddressLine1)
                .MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine1))
                .WithMessage("Addrss Line 1 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine1)
                .NotEmpty().WithMessage("Address Line 1 Can't Be Empty");


            RuleFor(xx => xx.AddressLine2)
                .MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine2))
                .WithMessage("Addrss Line 2 Can Have Max 36 Charater's");

            RuleFor(xx => xx.AddressLine3)
                .MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine3))
                .WithMessage("Addrss Line 3 Can Have Max 36 Charater's");

            RuleFor(xx => xx.City)
                .MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.City))
                .WithMessage("City Can Have Max 36 Charater's");


            // The PIN code is limited to 10 characters of text, and no rule here checks that it is
            // numeric.
            RuleFor(xx => xx.PINCode)
                .MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PINCode))
                .WithMessage("PIN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PINCode)
                .NotEmpty().WithMessage("PIN Can't Be Empty");

            RuleFor(xx => xx.StateCode)
                .MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.StateCode))
                .WithMessage("State Can Have Max 2 Charater's");
            RuleFor(xx => xx.StateCode)
                .NotEmpty().WithMessage("State Can't Be Empty");
            RuleFor(xx => xx.Country)
                .MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.Country))
                .WithMessage("Country Can Have Max 3 Charater's");
            RuleFor(xx => xx.Country)
                .NotEmpty().WithMessage("Country Can't Be Empty");

            // CPSame is checked only for presence, with no length or allowed-value rule, and its
            // failure text is the phrase below rather than a "Can't Be Empty" message.
            RuleFor(xx => xx.CPSame)
                .NotEmpty().WithMessage("Correspondence Same As Permanent Address");


        }

    }
}
