/*
 * Requires a KYCClientExchangeDetail to carry both a registration number and an exchange ID; each
 * one that is missing adds its own message to the result.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCClientExchangeDetailValidation : AbstractValidator<KYCClientExchangeDetail>
    {
        public KYCClientExchangeDetailValidation()
        {
            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration No Can't Be Empty");

            RuleFor(xx => xx.ExchangeID)
            .NotEmpty()
            .WithMessage("Exchange ID Can't Be Empty");
        }
    }
}
